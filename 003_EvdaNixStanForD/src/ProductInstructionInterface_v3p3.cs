/*
 * Wraps one StanForD 2010 product instruction message of version 3.3, held in
 * m_ProductInstruction, plus a second field that points at one selected product definition. A
 * caller first builds a new message with InitProductInstructionHeader or
 * NewProductInstructionInterface_v3p3, or loads one with LoadProductDefinitionFile, because almost
 * every other member dereferences the message field. The definition array can be resized,
 * replaced, added to, or filled from the .pin files that an object instruction names.
 * GetAssortments turns each definition into an Assortment with a filled price matrix, and
 * SaveProductInstruction stamps the version and writes the message out.
 */
using EvdaNix.Schema.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010.V3p3;

using System;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace EvdaNix.StanForD
{
    public class ProductInstructionInterface_v3p3
    {
        /// <summary>
        /// The message being read or edited. It is null until InitProductInstructionHeader,
        /// LoadProductDefinitionFile on an existing file, or the ProductInstruction setter assigns
        /// it.
        /// </summary>
        private ProductInstructionType m_ProductInstruction;
        /// <summary>
        /// Set only by LoadDefinition or the ProductDefinition setter. SetDefinition, AddProduct
        /// and resizing never update it, so it can still point at a definition that is no longer in
        /// the array.
        /// </summary>
        private ProductDefinitionProductInstructionType m_ProductDefinitionProductInstructionType;

        /// <summary>
        /// Returns the ProductUserID values in array order. Any exception raised while projecting,
        /// such as a null message or a null definition array, is replaced by a new Exception with a
        /// fixed message, whatever the cause.
        /// </summary>
        public List<string> GetAssortmentIDListFromFile()
        {
            try {
                return m_ProductInstruction.ProductDefinition.Select(p => { return p.ProductUserID.Value; }).ToList();
            }
            catch {
                throw new Exception("Inga produktdefinition laddad.");
            }
        }

        /// <summary>
        /// An ordinary method, not a constructor. It replaces the current message with a fresh
        /// header, so any loaded definitions are dropped, while the selected definition field is
        /// left as it was.
        /// </summary>
        public void NewProductInstructionInterface_v3p3()
        {
            InitProductInstructionHeader();
        }

        public void LoadProductDefinitionFile(String filename)
        {
            // A missing file is ignored without error, so the previous message stays in place,
            // which may still be null.
            if (!File.Exists(filename)) return;
            
            m_ProductInstruction = (ProductInstructionType)StanForD2010Helpers.LoadStanForD2010File<ProductInstructionType>(filename);
        }

        public String SaveProductInstruction(String filename)
        {
            // Creates the folder only when the path names one that does not exist. A bare file
            // name gives an empty directory name and skips this step.
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !Directory.Exists(Path.GetDirectoryName(filename))) {
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
            }

            // Forces the version to 3.3, so a loaded message of another version is written as 3.3.
            // The version must be set before versionDate, which is derived from it.
            m_ProductInstruction.version = "3.3";
            m_ProductInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ProductInstruction.version);


            StanForD2010Helpers.SaveStanForD2010File<ProductInstructionType>(filename, m_ProductInstruction);


            // Returns the file name followed by a fixed status text rather than a flag.
            return (filename + " sparad.");
        }

        public void LoadDefinition(Int32 index)
        {
            // The index is zero-based. An index out of range or a null definition array throws
            // from the array access.
            m_ProductDefinitionProductInstructionType = m_ProductInstruction.ProductDefinition[index];
        }

        public void LoadDefinition(String id)
        {
            // Linear search for the first definition whose ProductUserID matches by ordinal,
            // case-sensitive string equality. If none matches, the earlier selection stays, and a
            // null array throws.
            for (Int32 loop = 0; loop < m_ProductInstruction.ProductDefinition.Length; loop++) {
                if (m_ProductInstruction.ProductDefinition[loop].ProductUserID.Value == id) {
                    m_ProductDefinitionProductInstructionType = m_ProductInstruction.ProductDefinition[loop];
                    break;
                }
            }
        }

        public void SetDefinition(ProductDefinitionProductInstructionType[] p)
        {
            // Stores the caller's array by reference. The selected definition is not touched.
            m_ProductInstruction.ProductDefinition = p;
        }


        public Int32 NumberOfProductDefinitions
        {
            get {
                // A message with no definition array reads as zero definitions.
                if (m_ProductInstruction.ProductDefinition == null) return 0; else
                return (Int32)m_ProductInstruction.ProductDefinition.Length;
            }
            // Three branches: with no array it builds value default definitions, with a longer
            // array it keeps the first value entries, and with a shorter array it keeps the
            // existing ones and appends defaults. An equal length changes nothing, and a negative
            // value throws OverflowException when the array is created.
            set {
                if (m_ProductInstruction.ProductDefinition == null) {
                    m_ProductInstruction.ProductDefinition = new ProductDefinitionProductInstructionType[value];

                    for (Int32 loop = 0; loop < value; loop++) {
                        // Each default is a classified definition with empty sub-definitions and
                        // condition Buckalways. The casts that follow succeed because the Item
                        // just created is used as a ProductDefinitionWithCommonDetailsType, and
                        // they set no length class adjustment and an empty diameter class set.
                        m_ProductInstruction.ProductDefinition[loop] =
                                                    new ProductDefinitionProductInstructionType() {
                                                        Item = new ClassifiedProductDefinitionProductInstructionType() {
                                                            DiameterDefinition = new DiameterDefinitionType() { },
                                                            LengthDefinition = new LengthDefinitionType() { },
                                                            ProductCondition = ProductConditionType.Buckalways,
                                                            PermittedGradesDefinition = new PermittedGradesDefinitionType() { },
                                                            PriceDefinition = new PriceDefinitionType() { },
                                                            LengthDistributionDefinition = new LengthDistributionDefinitionType() { },
                                                            LimitationDefinition = new LimitationDefinitionType() { },
                                                            ProductMatrixes = new ProductMatrixType() { }
                                                        }
                                                    };

                        ((ProductDefinitionWithCommonDetailsType)m_ProductInstruction.ProductDefinition[loop].Item).LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.NoAdjustment;
                        ((ProductDefinitionWithCommonDetailsType)m_ProductInstruction.ProductDefinition[loop].Item).DiameterDefinition.DiameterClasses = new DiameterClassesType();
                    }
                }
                else if (m_ProductInstruction.ProductDefinition.Length > value) {
                    // Shrinking, for example from 5 definitions to 3: v takes slots 0 to 2, and
                    // slots 3 and 4 are dropped.
                    ProductDefinitionProductInstructionType[] v = new ProductDefinitionProductInstructionType[value];
                    for (Int32 loop = 0; loop < value; loop++) {
                        if (m_ProductInstruction.ProductDefinition[loop] != null) {
                            v[loop] = m_ProductInstruction.ProductDefinition[loop];
                        }
                        else {
                            // A null slot inside the kept range gets a default definition. It is
                            // written into the old array first and then copied into v on the next
                            // statement.
                            m_ProductInstruction.ProductDefinition[loop] =
                                new ProductDefinitionProductInstructionType() {
                                    Item = new ClassifiedProductDefinitionProductInstructionType() {
                                        DiameterDefinition = new DiameterDefinitionType() { },
                                        LengthDefinition = new LengthDefinitionType() { },
                                        ProductCondition = ProductConditionType.Buckalways,
                                        PermittedGradesDefinition = new PermittedGradesDefinitionType() { },
                                        PriceDefinition = new PriceDefinitionType() { },
                                        LengthDistributionDefinition = new LengthDistributionDefinitionType() { },
                                        LimitationDefinition = new LimitationDefinitionType() { },
                                        ProductMatrixes = new ProductMatrixType() { }
                                    }
                                };


                            ((LengthDefinitionType)((ProductDefinitionWithCommonDetailsType)m_ProductInstruction.ProductDefinition[loop].Item).LengthDefinition).LengthClassAdjustment = LengthClassAdjustmentType.NoAdjustment;
                            ((ProductDefinitionWithCommonDetailsType)m_ProductInstruction.ProductDefinition[loop].Item).DiameterDefinition.DiameterClasses = new DiameterClassesType();
                            v[loop] = m_ProductInstruction.ProductDefinition[loop];
                        }
                    }
                    // The old array is discarded, so references held to it no longer reflect the
                    // message.
                    m_ProductInstruction.ProductDefinition = v;
                }
                else if (m_ProductInstruction.ProductDefinition.Length < value) {
                    // Growing, for example from 2 definitions to 4: v[0] and v[1] take the
                    // existing non-null entries, and v[2] and v[3] stay null for now.
                    ProductDefinitionProductInstructionType[] v = new ProductDefinitionProductInstructionType[value];
                    for (Int32 loop = 0; loop < m_ProductInstruction.ProductDefinition.Length; loop++) {
                        if (m_ProductInstruction.ProductDefinition[loop] != null) {
                            v[loop] = m_ProductInstruction.ProductDefinition[loop];
                        }
                    }
                    // The new slots take the default definitions of the first-time path above.
                    m_ProductInstruction.ProductDefinition = null;
                    // Calls this setter again. With the array cleared just above, the call takes
                    // the first branch and builds value defaults. The loop below then copies a
                    // default only into the gaps of v, including earlier null slots, before v
                    // replaces that temporary array.
                    NumberOfProductDefinitions = value;
                    for (Int32 loop = 0; loop < value; loop++) {
                        if (v[loop] == null) {
                            v[loop] = m_ProductInstruction.ProductDefinition[loop];
                        }
                    }
                    m_ProductInstruction.ProductDefinition = v;
                }
            }
        }

        public ProductInstructionType ProductInstruction
        {
            get {
                return m_ProductInstruction;
            }
            set {
                // Replaces the whole message without checks. The selected definition is left
                // pointing into the old message.
                m_ProductInstruction = value;
            }
        }

        public ProductDefinitionProductInstructionType ProductDefinition
        {
            get {
                return m_ProductDefinitionProductInstructionType;
            }
            set {
                m_ProductDefinitionProductInstructionType = value;
            }
        }


        public void InitProductInstructionHeader()
        {
            // Units are fixed: area in ar, diameter in cm, length in decimeters, weight in kg and
            // volume in m3. ProductDefinition stays null, so NumberOfProductDefinitions reads zero
            // until definitions are set or added.
            m_ProductInstruction = new ProductInstructionType() {
                messageType = MessageCategoryType.ProductInstruction,
                areaUnit = AreaUnitType.Ar,
                diameterUnit = DiameterUnitType.cm,
                lengthUnit = LengthUnitType.Decimeter,
                weightUnit = WeightUnitType.kg,
                volumeUnit = VolumeUnitType.m3,
                version = "3.3",
            };

            // Set after the initializer because it is derived from the version just assigned.
            m_ProductInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ProductInstruction.version);

            // Creation and modification dates each read the local clock separately, so they can
            // differ slightly. The country code is a fixed string.
            MessageHeaderType h = new MessageHeaderType() {
                CreationDate = DateTime.Now,
                ModificationDate = new ModificationDateType() { Value = DateTime.Now },
                CountryCode = "752"                
            };
            m_ProductInstruction.ProductInstructionHeader = h;
        }

        public MessageHeaderType MessageHeader
        {
            // Both accessors throw if no message exists yet.
            get { return m_ProductInstruction.ProductInstructionHeader; }
            set { m_ProductInstruction.ProductInstructionHeader = value; }
        }


        public List<Assortment>GetAssortments()
        {
            List<Assortment> tmpList = new List<Assortment>();
            // With no definitions this returns an empty list instead of throwing.
            if (m_ProductInstruction.ProductDefinition == null) {
                return tmpList;
            }

            // AssortmentId numbers the assortments 1, 2, 3 and so on in array order, independent
            // of ProductUserID. Both AssortmentCode and ProductUserId receive the same
            // ProductUserID value, and SpeciesIndex is always 0.
            Int32 indx = 1;
            foreach (ProductDefinitionProductInstructionType pd in m_ProductInstruction.ProductDefinition) {
                // Every Item must be a classified definition, or this cast throws
                // InvalidCastException.
                ClassifiedProductDefinitionProductInstructionType cpd = (ClassifiedProductDefinitionProductInstructionType)pd.Item;

                Assortment temporayAssortment = new Assortment() {
                    AssortmentId = indx++,
                    AssortmentName = cpd.ProductName,
                    AssortmentIdentity = cpd.ProductInfo.Value,
                    ProductGroupName = cpd.ProductGroupName,
                    AssortmentCode = pd.ProductUserID.Value,
                    ProductUserId = pd.ProductUserID.Value,
                    ProductClass = cpd.ProductClass,
                    SpeciesIndex = 0,
                    SpecieCode = cpd.SpeciesGroupUserID.Value

                };

                // Limits are stored as text in the schema. A null limit leaves the Assortment
                // value unchanged, and text that is not an integer makes Int32.Parse throw
                // FormatException, which ends the whole conversion.
                if (cpd.CuttingWindowDefinition.LowerLengthLimit != null) {
                    temporayAssortment.CutWindowLowerLimit = Int32.Parse(cpd.CuttingWindowDefinition.LowerLengthLimit);
                }

                if (cpd.CuttingWindowDefinition.UpperLengthLimit != null) {
                    temporayAssortment.CutWindowUpperLimit = Int32.Parse(cpd.CuttingWindowDefinition.UpperLengthLimit);
                }

                //diameters
                if (cpd.DiameterDefinition.DiameterMAXButt != null) {
                    temporayAssortment.MaxRootDiameter = Int32.Parse(cpd.DiameterDefinition.DiameterMAXButt);
                }

                if (cpd.DiameterDefinition.DiameterMINTop != null) {
                    temporayAssortment.MinTopDiameter = Int32.Parse(cpd.DiameterDefinition.DiameterMINTop);
                }                

                // The price counts bark exactly when the diameter classes are not measured under
                // bark.
                temporayAssortment.PriceIncludingBark = !cpd.DiameterDefinition.DiameterClasses.DiameterUnderBark;

                if (cpd.DiameterDefinition.DiameterClasses.DiameterClassMAX != null) {
                    temporayAssortment.MaxDiameter = Int32.Parse(cpd.DiameterDefinition.DiameterClasses.DiameterClassMAX);
                }

                if (cpd.DiameterDefinition.DiameterTopPosition != null) {
                    temporayAssortment.TopDiameterPosition = Int32.Parse(cpd.DiameterDefinition.DiameterTopPosition);
                }

                if (cpd.LengthDefinition.LengthClassMAX != null) {
                    temporayAssortment.MaxLength = Int32.Parse(cpd.LengthDefinition.LengthClassMAX);
                }

                //price matrix
                Int32 indexDiameter = 0;
                // Each diameter class adds one column, and its lower limit becomes that column's
                // boundary. The index stays equal to the number of AddDiameterClass calls made so
                // far.
                foreach (DiameterClassType dc in cpd.DiameterDefinition.DiameterClasses.DiameterClass) {
                    temporayAssortment.PriceMatrix.AddDiameterClass();
                    temporayAssortment.PriceMatrix.SetDiameter(indexDiameter, Int32.Parse(dc.DiameterClassLowerLimit));
                    indexDiameter++;
                }

                Int32 indexLength = 0;
                tmpList.Add(temporayAssortment);
                // Length classes add rows in the same way, each using its lower limit as the
                // boundary.
                foreach (LengthClassType lc in cpd.LengthDefinition.LengthClass) {
                    temporayAssortment.PriceMatrix.AddLengthClass();
                    temporayAssortment.PriceMatrix.SetLength(indexLength, Int32.Parse(lc.LengthClassLowerLimit));
                    indexLength++;
                }

                // distribution
                if (cpd.LengthDistributionDefinition.DistributionCategory == DistributionCategoryType.Singular) {
                    // Singular distribution maps to 1, and every other category maps to 2. The
                    // tolerance type is always Percent.
                    temporayAssortment.DistributionType = 1;

                } else {
                    temporayAssortment.DistributionType = 2;
                }
                temporayAssortment.ToleranceType = ToleranceTypes.Percent;

                temporayAssortment.DistributionMaxDeviation = (Double)cpd.LengthDistributionDefinition.MAXDeviation;

                // limitation
                switch (cpd.LimitationDefinition.LimitationCategory) {
                    case LimitationCategoryType.Diameter:
                        temporayAssortment.LimitationType = LimitationType.InDiameterClass;
                        temporayAssortment.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.DiameterClassMaximumVolumePercent:
                        temporayAssortment.LimitationType = LimitationType.InDiameterClass;
                        temporayAssortment.LimitationAsVolume = false;
                        break;
                    case LimitationCategoryType.LengthClassMaximumVolume:
                        temporayAssortment.LimitationType = LimitationType.InLengthClass;
                        temporayAssortment.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.LengthClassMaximumPercent:
                        temporayAssortment.LimitationType = LimitationType.InLengthClass;
                        temporayAssortment.LimitationAsVolume = false;
                        break;
                    case LimitationCategoryType.PerCellMaximumVolume:
                        temporayAssortment.LimitationType = LimitationType.PerCell;
                        temporayAssortment.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.PerCellMaximumPercent:
                        temporayAssortment.LimitationType = LimitationType.PerCell;
                        temporayAssortment.LimitationAsVolume = false;
                        break;
                    case LimitationCategoryType.TotalMaximumVolume:
                        temporayAssortment.LimitationType = LimitationType.Total;
                        temporayAssortment.LimitationAsVolume = true;
                        break;
                    case LimitationCategoryType.TotalMaximumPercent:
                        temporayAssortment.LimitationType = LimitationType.Total;
                        temporayAssortment.LimitationAsVolume = false;
                        break;
                    default:
                        temporayAssortment.LimitationType = LimitationType.NoLimitation;
                        temporayAssortment.LimitationAsVolume = false;
                        break;
                }



                // Only the two stop results are mapped, and any other result means no action.
                switch (cpd.LimitationDefinition.LimitationResult) {
                    case LimitationResultType.StopProduction:
                        temporayAssortment.LimitationAction = LimitationActionEnum.StopProduction;
                        break;
                    case LimitationResultType.StopProductionAndZeroPrice:
                        temporayAssortment.LimitationAction = LimitationActionEnum.StopProductionAndSetZeroPrice;
                        break;
                    default:
                        temporayAssortment.LimitationAction = LimitationActionEnum.NoAction;
                        break;
                }

                // ManualFreeBuck takes precedence over TopLogFreeBuck. If neither is set,
                // FreeCutType keeps its earlier value.
                if (cpd.ManualFreeBuck) {
                    temporayAssortment.FreeCutType = 1;
                }
                else if (cpd.TopLogFreeBuck) {
                    temporayAssortment.FreeCutType = 2;
                }

                // Permitted grades
                Int32 qii = 0;
                if (cpd.PermittedGradesDefinition.PermittedGradeNumber != null) {
                    foreach (String pg in cpd.PermittedGradesDefinition.PermittedGradeNumber) {
                        Int32 qi = Int32.Parse(pg);
                        if (qi > 0)
                            qii = qii | (Int32)Math.Pow(2, qi - 1);
                    }
                }
                temporayAssortment.Quality = qii;

                // A tolerance missing at the butt or at the top falls back to 20.
                if (cpd.PermittedGradesDefinition.GradeToleranceButt != null) {
                    temporayAssortment.ToleraceAtQualityLimitRoot = Int32.Parse(cpd.PermittedGradesDefinition.GradeToleranceButt);
                } else {
                    temporayAssortment.ToleraceAtQualityLimitRoot = 20;
                }
                if (cpd.PermittedGradesDefinition.GradeToleranceTop != null) {
                    temporayAssortment.ToleraceAtQualityLimitTop = Int32.Parse(cpd.PermittedGradesDefinition.GradeToleranceTop);
                } else {
                    temporayAssortment.ToleraceAtQualityLimitTop = 20;
                }
                temporayAssortment.VolumeType = VolumeTypes.IntendedLength; 


                // TopLessDiameterClass and any category not listed both give m3s.
                switch (cpd.PriceDefinition.VolumeDiameterCategory.Value) {
                    case VolumeDiameterCategoryType.ESTDiameterClass:
                        temporayAssortment.PriceType = PriceTypes.m3sEST;
                        break;
                    case VolumeDiameterCategoryType.Mid:
                        temporayAssortment.PriceType = PriceTypes.m3sm;
                        break;
                    case VolumeDiameterCategoryType.Top:
                        temporayAssortment.PriceType = PriceTypes.m3to;
                        break;
                    case VolumeDiameterCategoryType.TopLessDiameterClass:
                        temporayAssortment.PriceType = PriceTypes.m3s;
                        break;
                    case VolumeDiameterCategoryType.NoDiameterClass:
                        temporayAssortment.PriceType = PriceTypes.m3sNO;
                        break;
                    default:
                        temporayAssortment.PriceType = PriceTypes.m3s;
                        break;
                }

                // A condition not listed maps to Never.
                switch (cpd.ProductCondition) {
                    case ProductConditionType.Buckalways:
                        temporayAssortment.BuckingCondition = BuckingConditions.Always;
                        break;
                    case ProductConditionType.Buckbuttlogonly:
                        temporayAssortment.BuckingCondition = BuckingConditions.Only_on_butt_log;
                        break;
                    case ProductConditionType.Donotbuckbuttlog:
                        temporayAssortment.BuckingCondition = BuckingConditions.Never_on_butt_log;
                        break;
                    default:
                        temporayAssortment.BuckingCondition = BuckingConditions.Never;
                        break;
                }

                //price matrix
                Int32 countPrice = 0;
                // The flat ProductMatrixItem array is read with length as the outer loop and
                // diameter as the inner loop. With 4 diameter classes, the cell at length 1 and
                // diameter 2 is item 1×4+2 = 6. The array must hold at least lengths×diameters
                // items, or the read throws.
                for (Int32 length = 0; length < cpd.LengthDefinition.LengthClass.Length; length++) {
                    for (Int32 diameter = 0; diameter < cpd.DiameterDefinition.DiameterClasses.DiameterClass.Length; diameter++) {
                        ProductMatrixItemType pi = cpd.ProductMatrixes.ProductMatrixItem[countPrice];

                        temporayAssortment.PriceMatrix.SetLimitationValue(length, diameter, Int32.Parse(pi.Limitation));
                        temporayAssortment.PriceMatrix.SetPriceValue(length, diameter, Int32.Parse(pi.Price));
                        temporayAssortment.PriceMatrix.SetDistributionValue(length, diameter, Int32.Parse(pi.Distribution));
                        countPrice++;
                    }
                }
            }

            return tmpList;
        }


        /// <summary>
        /// For each product ID in the object instruction, this scans every .pin file in that file's
        /// folder, loading a fresh interface for each file. The first definition with a matching
        /// ProductUserID is appended to this message. The files are read again for every ID, and
        /// the order in which GetFiles returns them is not guaranteed.
        /// </summary>
        public bool LoadProductsFromOin(string oinFile)
        {
            var oinIF = new ObjectInstructionInterface_v3p3();
            oinIF.OpenObjectInstruction_v3p3(oinFile);

            var allProductIDs = oinIF.GetProductList();

            foreach (var productID in allProductIDs) {
                bool found = false;
                foreach (var fileInfo in new DirectoryInfo(Path.GetDirectoryName(Path.GetFullPath(oinFile))).GetFiles("*.pin")) {
                    var pin = new ProductInstructionInterface_v3p3();
                    pin.LoadProductDefinitionFile(fileInfo.FullName);

                    // Checking the count first keeps GetProduct from iterating a null definition
                    // array.
                    var product = pin.NumberOfProductDefinitions == 0 ? null : pin.GetProduct(productID);
                    if (product != null) {
                        AddProduct(product);
                        found = true;
                        break;
                    }
                }

                // Products appended for earlier IDs stay in the message when a later ID is not
                // found and this throws.
                if (!found) {
                    throw new Exception("Product missing");
                }
            }

            return true;
        }

        /// <summary>
        /// Appends without checking for duplicates, so an ID listed twice is added twice. A message
        /// must already exist.
        /// </summary>
        public void AddProduct(ProductDefinitionProductInstructionType product)
        {
            if (m_ProductInstruction.ProductDefinition == null) {
                // Creates a one-element array when there were no definitions.
                m_ProductInstruction.ProductDefinition = new[] { product };
                return;
            }

            // Copies into a new array each time, so an array reference held before the call does
            // not see the new product.
            var list = m_ProductInstruction.ProductDefinition.ToList();
            list.Add(product);
            m_ProductInstruction.ProductDefinition = list.ToArray();
        }

        /// <summary>
        /// Returns the first definition with a matching ProductUserID, or null if none matches. A
        /// null definition array throws.
        /// </summary>
        public ProductDefinitionProductInstructionType GetProduct(string productUserID)
        {
            foreach (var product in m_ProductInstruction.ProductDefinition) {
                if (product.ProductUserID.Value == productUserID)
                    return product;
            }

            return null;
        }


        /// <summary>
        /// Collects the distinct species group IDs in first-seen order. List.Contains makes this a
        /// linear scan per definition, and a null definition array throws.
        /// </summary>
        public List<String> GetSpecieList()
        {
            List<String> l = new List<String>();

            foreach(ProductDefinitionProductInstructionType i in m_ProductInstruction.ProductDefinition) {
                String su = i.Item.SpeciesGroupUserID.Value;
                if(!l.Contains(su))
                    l.Add(su);
            }

            return l;
        }
    }
}
