/*
 * Holds one StanForD 2010 v3.1 product instruction document in memory and converts between it and
 * the program's own types. The document lives in m_ProductInstruction. It must first be created by
 * InitProductInstructionHeader (also reached through NewProductInstructionInterface_v3p1), read by
 * LoadProductDefinitionFile, or assigned through ProductInstruction, because almost every other
 * member dereferences it. Definitions can then be listed, selected, resized, appended or gathered
 * from sibling .pin files. GetAssortments turns each definition into an Assortment with its price,
 * limitation and distribution matrix, and SaveProductInstruction stamps the version and writes the
 * document to disk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using EvdaNix;
using EvdaNix.Schema.StanForD.StanForD2010.V3p1;

namespace EvdaNix.StanForD
{
    public class ProductInstructionInterface_v3p1
    {
        /// <summary>
        /// The whole document being edited. It is null until one of the initialising members runs,
        /// and every other member shares it.
        /// </summary>
        private ProductInstructionType m_ProductInstruction;
		/// <summary>
		/// The currently selected definition, set by the LoadDefinition overloads or the
		/// ProductDefinition property and read back only through that property.
		/// </summary>
		private ProductDefinitionProductInstructionType m_ProductDefinitionProductInstructionType;

		#region Assortment Definitions Functions
		/// <summary>
		/// Returns each definition's ProductUserID in array order. Any failure, such as no document
		/// or no definitions, is replaced by a generic exception with a fixed message, so the
		/// caller sees only that message.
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
		/// Starts a fresh document by building the default header. It is an ordinary method rather
		/// than a constructor, so it must be called explicitly.
		/// </summary>
		public void NewProductInstructionInterface_v3p1()
        {
            InitProductInstructionHeader();
        }
        public void LoadProductDefinitionFile(string filename)
        {
            // A missing file is ignored silently, leaving whatever document was held before, which
            // may still be null.
            if (!File.Exists(filename)) return;

			// The loaded document replaces the held one entirely, but the selected definition in
			// the other field is not cleared.
			m_ProductInstruction = StanForD2010Helpers.LoadStanForD2010File<ProductInstructionType>(filename);
		}
        public string SaveProductInstruction(string filename)
        {
            // Path.GetDirectoryName returns null or empty for a bare file name, and then no
            // directory is created.
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !Directory.Exists(Path.GetDirectoryName(filename)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
            }

            // The version is forced to 3.1 and its date re-derived just before writing, whatever a
            // loaded file held.
            m_ProductInstruction.version = "3.1";
            m_ProductInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ProductInstruction.version);

			StanForD2010Helpers.SaveStanForD2010File<ProductInstructionType>(filename, m_ProductInstruction);

			// Returns a status message meant for display, not a success flag.
			return filename + " sparad.";
		}

        public void LoadDefinition(int index)
        {
			// Selects by position; an index outside the array throws IndexOutOfRangeException.
			m_ProductDefinitionProductInstructionType = m_ProductInstruction.ProductDefinition[index];
        }
        public void LoadDefinition(String id)
        {
            // Selects the first definition whose ProductUserID matches exactly (ordinal,
            // case-sensitive string equality). If none matches, the previous selection stays.
            for(int i = 0; i < m_ProductInstruction.ProductDefinition.Length; i++)
            {
				if(m_ProductInstruction.ProductDefinition[i].ProductUserID.Value == id)
                {
					m_ProductDefinitionProductInstructionType = m_ProductInstruction.ProductDefinition[i];
                    return;
                }
            }
		}

        public void SetDefinition(ProductDefinitionProductInstructionType[] p)
        {
            // Replaces the whole array; the selected definition is not updated to match.
            m_ProductInstruction.ProductDefinition = p;
        }

        /// <summary>
        /// Reading treats a missing array as zero definitions. Setting resizes it: a null array is
        /// filled with value default definitions, a longer one is truncated, a shorter one is
        /// extended, and an equal length leaves everything untouched.
        /// </summary>
        public int NumberOfProductDefinitions
        {
            get
            {
                if (m_ProductInstruction.ProductDefinition == null) return 0;
                return m_ProductInstruction.ProductDefinition.Length;
            }
            set
            {
                if (m_ProductInstruction.ProductDefinition == null)
                {
                    // Each default definition gets a classified item whose diameter, length,
                    // grade, price, distribution, limitation and matrix parts are non-null but
                    // empty, with condition Buckalways and no length class adjustment. A value of
                    // 0 yields an empty array.
                    m_ProductInstruction.ProductDefinition = new ProductDefinitionProductInstructionType[value];
                    for (int ix = 0; ix < value; ix++)
                    {
                        m_ProductInstruction.ProductDefinition[ix] = new ProductDefinitionProductInstructionType();
                        m_ProductInstruction.ProductDefinition[ix].Item = new ClassifiedProductDefinitionProductInstructionType();
                        ((ProductDefinitionWithCommonDetailsType)m_ProductInstruction.ProductDefinition[ix].Item).DiameterDefinition = new DiameterDefinitionType();
                        ((ProductDefinitionWithCommonDetailsType)m_ProductInstruction.ProductDefinition[ix].Item).LengthDefinition = new LengthDefinitionType();
                        ((ProductDefinitionWithDetailsType)m_ProductInstruction.ProductDefinition[ix].Item).ProductCondition = ProductConditionType.Buckalways;
                        ((ProductDefinitionWithDetailsType)m_ProductInstruction.ProductDefinition[ix].Item).PermittedGradesDefinition = new PermittedGradesDefinitionType();
                        ((ProductDefinitionWithCommonDetailsType)m_ProductInstruction.ProductDefinition[ix].Item).PriceDefinition = new PriceDefinitionType();
                        ((ProductDefinitionWithDetailsType)m_ProductInstruction.ProductDefinition[ix].Item).LengthDistributionDefinition = new LengthDistributionDefinitionType();
                        ((ProductDefinitionWithDetailsType)m_ProductInstruction.ProductDefinition[ix].Item).LimitationDefinition = new LimitationDefinitionType();
                        ((ProductDefinitionWithDetailsType)m_ProductInstruction.ProductDefinition[ix].Item).ProductMatrixes = new ProductMatrixType();
                        ((ProductDefinitionWithCommonDetailsType)m_ProductInstruction.ProductDefinition[ix].Item).DiameterDefinition.DiameterClasses = new DiameterClassesType();
                        ((ProductDefinitionWithCommonDetailsType)m_ProductInstruction.ProductDefinition[ix].Item).LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.none;
                    }
                    return;
                }
                else if(m_ProductInstruction.ProductDefinition.Length > value)
                {
                    // Keeps the first value definitions. A null slot among them is first filled
                    // with a default definition in the old array and then copied, so the result
                    // holds no nulls. Example: 5 definitions shrunk to 3 keeps indices 0 to 2 and
                    // drops 3 and 4.
                    ProductDefinitionProductInstructionType[] tempPd = new ProductDefinitionProductInstructionType[value];
                    for (int i = 0; i < value; i++)
                    {
                        if (m_ProductInstruction.ProductDefinition[i] != null)
                            tempPd[i] = m_ProductInstruction.ProductDefinition[i];
                        else
                        {
                            m_ProductInstruction.ProductDefinition[i] = new ProductDefinitionProductInstructionType();
                            m_ProductInstruction.ProductDefinition[i].Item = new ClassifiedProductDefinitionProductInstructionType();
                            ((ProductDefinitionWithCommonDetailsType)m_ProductInstruction.ProductDefinition[i].Item).DiameterDefinition = new DiameterDefinitionType();
                            ((ProductDefinitionWithCommonDetailsType)m_ProductInstruction.ProductDefinition[i].Item).LengthDefinition = new LengthDefinitionType();
                            ((ProductDefinitionWithDetailsType)m_ProductInstruction.ProductDefinition[i].Item).ProductCondition = ProductConditionType.Buckalways;
                            ((ProductDefinitionWithDetailsType)m_ProductInstruction.ProductDefinition[i].Item).PermittedGradesDefinition = new PermittedGradesDefinitionType();
                            ((ProductDefinitionWithCommonDetailsType)m_ProductInstruction.ProductDefinition[i].Item).PriceDefinition = new PriceDefinitionType();
                            ((ProductDefinitionWithDetailsType)m_ProductInstruction.ProductDefinition[i].Item).LengthDistributionDefinition = new LengthDistributionDefinitionType();
                            ((ProductDefinitionWithDetailsType)m_ProductInstruction.ProductDefinition[i].Item).LimitationDefinition = new LimitationDefinitionType();
                            ((ProductDefinitionWithDetailsType)m_ProductInstruction.ProductDefinition[i].Item).ProductMatrixes = new ProductMatrixType();

                            ((ProductDefinitionWithCommonDetailsType)m_ProductInstruction.ProductDefinition[i].Item).DiameterDefinition.DiameterClasses = new DiameterClassesType();
                            ((ProductDefinitionWithCommonDetailsType)m_ProductInstruction.ProductDefinition[i].Item).LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.none;
                            tempPd[i] = m_ProductInstruction.ProductDefinition[i];
                        }
                    }
                    m_ProductInstruction.ProductDefinition = tempPd;
                    return;
                }
                else if(m_ProductInstruction.ProductDefinition.Length < value)
                {
                    // Growing copies the existing definitions and fills the new slots with the
                    // same default content as the null-array case.
                    ProductDefinitionProductInstructionType[] tempPd = new ProductDefinitionProductInstructionType[value];
                    // Null slots in the old array stay null here and are later filled with
                    // defaults, just like the new slots.
                    for (int i = 0; i < m_ProductInstruction.ProductDefinition.Length; i++)
                    {
                        if (m_ProductInstruction.ProductDefinition[i] != null)
                            tempPd[i] = m_ProductInstruction.ProductDefinition[i];
                    }
                    // The new slots take the default definitions of the first-time path above.
                    m_ProductInstruction.ProductDefinition = null;
                    // Clearing the array first makes this recursive call take the null-array
                    // branch, which builds value default definitions and ends the recursion.
                    // Example: growing from 2 to 5 keeps slots 0 and 1 and takes defaults for
                    // slots 2, 3 and 4.
                    NumberOfProductDefinitions = value;
                    for (int i = 0; i < value; i++)
                    {
                        if (tempPd[i] == null)
                            tempPd[i] = m_ProductInstruction.ProductDefinition[i];
                    }
                    // Defaults built for slots that already held a definition are discarded here;
                    // only those filling null slots are kept.
                    m_ProductInstruction.ProductDefinition = tempPd;
                    return;
                }
            }
        }

        /// <summary>
        /// Exposes the held document directly, so assigning it is another way to initialise the
        /// instance.
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductInstructionType ProductInstruction
		{
			get { return m_ProductInstruction; }
			set { m_ProductInstruction = value; }
        }

		public ProductDefinitionProductInstructionType ProductDefinition { get => m_ProductDefinitionProductInstructionType; set => m_ProductDefinitionProductInstructionType = value; }

		#endregion
		#region StanForD Header



		/// <summary>
		/// Replaces any held document with a new empty one, discarding its definitions. Sets the
		/// message type, the units (m2, mm, cm, kg, and Item for volume), and version 3.1 with its
		/// date.
		/// </summary>
		public void InitProductInstructionHeader()
        {
            m_ProductInstruction = new Schema.StanForD.StanForD2010.V3p1.ProductInstructionType();
			m_ProductInstruction.messageType = MessageCategoryType.ProductInstruction;
			m_ProductInstruction.areaUnit = AreaUnitType.m2;
			m_ProductInstruction.diameterUnit = DiameterUnitType.mm;
			m_ProductInstruction.lengthUnit = LengthUnitType.cm;
			m_ProductInstruction.weightUnit = WeightUnitType.kg;
			m_ProductInstruction.volumeUnit = VolumeUnitType.Item;
			m_ProductInstruction.version = "3.1";
			m_ProductInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ProductInstruction.version);

			var pih = new MessageHeaderType();
			// Creation and modification times both take the local clock at initialisation; nothing
			// in this class updates the modification date on save.
			pih.CreationDate = DateTime.Now;
			pih.ModificationDate = new ModificationDateType();
			pih.ModificationDate.Value = DateTime.Now;
			
			// A fixed numeric country code string written into every new header.
			pih.CountryCode = "752";

			m_ProductInstruction.ProductInstructionHeader = pih;
		}

		/// <summary>
		/// Reads and replaces the header of the held document, so that document must already exist.
		/// </summary>
		public MessageHeaderType MessageHeader { get => m_ProductInstruction.ProductInstructionHeader; set => m_ProductInstruction.ProductInstructionHeader = value; }
		#endregion

		/// <summary>
		/// Converts the loaded product definitions to assortments
		/// </summary>
		/// <returns></returns>
		public List<Assortment> GetAssortments()
		{
			List<Assortment> returnList = new List<Assortment>();
			// A document without definitions yields an empty list rather than an error.
			if (m_ProductInstruction.ProductDefinition == null) return returnList;

			// AssortmentId numbers definitions from 1 in array order, independent of their
			// ProductUserID. ProductUserID supplies both AssortmentCode and ProductUserId.
			int i = 1;

			foreach (ProductDefinitionProductInstructionType pd in m_ProductInstruction.ProductDefinition)
			{
				// Item is used as the classified form, and its nested parts (cutting window,
				// diameter, length, distribution, limitation, grades, price, matrixes) are
				// dereferenced directly.
				ClassifiedProductDefinitionProductInstructionType ci = pd.Item;

				Assortment a = new Assortment();
				a.AssortmentId = i++;
				a.AssortmentName = ci.ProductName;
				a.AssortmentIdentity = ci.ProductInfo.Value;
				a.ProductGroupName = ci.ProductGroupName;
				a.AssortmentCode = pd.ProductUserID.Value;
				a.ProductUserId = pd.ProductUserID.Value;
				a.ProductClass = ci.ProductClass;
				a.SpeciesIndex = 0;
				a.SpecieCode = ci.SpeciesGroupUserID.Value;
				// Optional limits are stored as strings in the schema. Each one that is present is
				// parsed with Int32.Parse, which throws FormatException on non-integer text; an
				// absent one leaves the Assortment value unchanged.
				if (ci.CuttingWindowDefinition.LowerLengthLimit != null)
					a.CutWindowLowerLimit = Int32.Parse(ci.CuttingWindowDefinition.LowerLengthLimit); // v3p1
				if (ci.CuttingWindowDefinition.UpperLengthLimit != null)
					a.CutWindowUpperLimit = Int32.Parse(ci.CuttingWindowDefinition.UpperLengthLimit); // v3p1

				if (ci.DiameterDefinition.DiameterMAXButt != null)
					a.MaxRootDiameter = Int32.Parse(ci.DiameterDefinition.DiameterMAXButt); // v3p1
				if (ci.DiameterDefinition.DiameterMINTop != null)
					a.MinTopDiameter = Int32.Parse(ci.DiameterDefinition.DiameterMINTop); //v3p1
				// The price basis is the inverse of the under-bark flag: DiameterUnderBark true
				// gives PriceIncludingBark false.
				a.PriceIncludingBark = !ci.DiameterDefinition.DiameterClasses.DiameterUnderBark;

				if (ci.DiameterDefinition.DiameterClasses.DiameterClassMAX != null)
					a.MaxDiameter = Int32.Parse(ci.DiameterDefinition.DiameterClasses.DiameterClassMAX);
				if (ci.DiameterDefinition.DiameterTopPosition != null)
					a.TopDiameterPosition = Int32.Parse(ci.DiameterDefinition.DiameterTopPosition);
				if (ci.LengthDefinition.LengthClassMAX != null)
					a.MaxLength = Int32.Parse(ci.LengthDefinition.LengthClassMAX);

				int i2 = 0;
				// Adds one diameter class per schema entry, in schema order, and sets its lower
				// limit at the running index i2. Unlike the optional limits, these values are
				// parsed without a null check.
				foreach (DiameterClassType o in ci.DiameterDefinition.DiameterClasses.DiameterClass)
				{
					a.PriceMatrix.AddDiameterClass();
					a.PriceMatrix.SetDiameter(i2, Int32.Parse(o.DiameterClassLowerLimit));
					i2++;
				}

				int i3 = 0;
				returnList.Add(a);

				// Length classes are added the same way, at the running index i3.
				foreach (LengthClassType l in ci.LengthDefinition.LengthClass)
				{
					a.PriceMatrix.AddLengthClass();
					a.PriceMatrix.SetLength(i3, Int32.Parse(l.LengthClassLowerLimit));
					i3++;
				}
				// Only IntendedLengthClass maps to 1; every other distribution category maps to 2.
				if (ci.LengthDistributionDefinition.DistributionCategory == DistributionCategoryType.IntendedLengthClass)
				{
					a.DistributionType = 1;
				}
				else
				{
					a.DistributionType = 2;
				}
				// The tolerance type is always percent, whatever the file holds.
				a.ToleranceType = ToleranceTypes.Percent;
				a.DistributionMaxDeviation = (double)(double)ci.LengthDistributionDefinition.MAXDeviation;

				// Each category sets the class scope (diameter, length, cell or total) and
				// LimitationAsVolume. It is true for the Fraction categories and false for the
				// Number ones and CulledInProductBuckers; any other category means no limitation.
				switch (ci.LimitationDefinition.LimitationCategory)
				{
					case LimitationCategoryType.FractionCulledInDiaClass:
						a.LimitationType = LimitationType.InDiameterClass;
						a.LimitationAsVolume = true;
						break;
					case LimitationCategoryType.NumberCulledInDiaClass:
						a.LimitationType = LimitationType.InDiameterClass;
						a.LimitationAsVolume = false;
						break;
					case LimitationCategoryType.FractionCulledInLengthClass:
						a.LimitationType = LimitationType.InLengthClass;
						a.LimitationAsVolume = true;
						break;
					case LimitationCategoryType.NumberCulledInLengthClass:
						a.LimitationType = LimitationType.InLengthClass;
						a.LimitationAsVolume = false;
						break;
					case LimitationCategoryType.FractionCulledInLengthAndDiapClass:
						a.LimitationType = LimitationType.PerCell;
						a.LimitationAsVolume = true;
						break;
					case LimitationCategoryType.NumberCulledInLengthAndDiapClass:
						a.LimitationType = LimitationType.PerCell;
						a.LimitationAsVolume = false;
						break;
					case LimitationCategoryType.FractionCulledInProductBuckers:
						a.LimitationType = LimitationType.Total;
						a.LimitationAsVolume = true;
						break;
					case LimitationCategoryType.CulledInProductBuckers:
						a.LimitationType = LimitationType.Total;
						a.LimitationAsVolume = false;
						break;
					default:
						a.LimitationType = LimitationType.NoLimitation;
						a.LimitationAsVolume = false;
						break;
				}
				// Only the two stop results are mapped; anything else becomes NoAction.
				switch (ci.LimitationDefinition.LimitationResult)
				{
					case LimitationResultType.StopProduction:
						a.LimitationAction = LimitationActionEnum.StopProduction;
						break;
					case LimitationResultType.stopProductionAndSetZeroPrice:
						a.LimitationAction = LimitationActionEnum.StopProductionAndSetZeroPrice;
						break;
					default:
						a.LimitationAction = LimitationActionEnum.NoAction;
						break;
				}

				// ManualFreeBuck takes precedence over TopLogFreeBuck when both are set. When
				// neither is set, FreeCutType keeps its existing value.
				if (ci.ManualFreeBuck)
				{
					a.FreeCutType = 1;
				}
				else if (ci.TopLogFreeBuck)
				{
					a.FreeCutType = 2;
				}
				//Quality grades
				int bit = 0;
				// Permitted grades become a bitmask in which grade n sets bit n-1, and grades of 0
				// or below are skipped. Example: grades "1" and "3" give 1 | 4 = 5.
				if (ci.PermittedGradesDefinition.PermittedGradeNumber != null)
				{
					foreach (string pg in ci.PermittedGradesDefinition.PermittedGradeNumber)
					{
						int val = Int32.Parse(pg);
						if (val > 0)
						{
							bit |= (int)Math.Pow(2, (val - 1));
						}
					}
				}
				a.Quality = bit;
				// A missing butt or top grade tolerance defaults to 20.
				if (ci.PermittedGradesDefinition.GradeToleranceButt != null)
				{
					a.ToleraceAtQualityLimitRoot = Int32.Parse(ci.PermittedGradesDefinition.GradeToleranceButt);
				}
				else
				{
					a.ToleraceAtQualityLimitRoot = 20;
				}
				if (ci.PermittedGradesDefinition.GradeToleranceTop != null)
				{
					a.ToleraceAtQualityLimitTop = Int32.Parse(ci.PermittedGradesDefinition.GradeToleranceTop);
				}
				else
				{
					a.ToleraceAtQualityLimitTop = 20;
				}
				// The volume type is fixed at IntendedLength for every definition.
				a.VolumeType = VolumeTypes.IntendedLength;
				// Value is read without a presence check. Unmatched categories fall back to m3s,
				// the same result as s.
				switch (ci.PriceDefinition.VolumeDiameterCategory.Value)
				{
					case VolumeDiameterCategoryType.est:
						a.PriceType = PriceTypes.m3sEST;
						break;
					case VolumeDiameterCategoryType.m:
						a.PriceType = PriceTypes.m3sm;
						break;
					case VolumeDiameterCategoryType.to:
						a.PriceType = PriceTypes.m3to;
						break;
					case VolumeDiameterCategoryType.s:
						a.PriceType = PriceTypes.m3s;
						break;
					case VolumeDiameterCategoryType.no:
						a.PriceType = PriceTypes.m3sNO;
						break;
					default:
						a.PriceType = PriceTypes.m3s;
						break;
				}
				// Any condition other than the three listed maps to Never.
				switch (ci.ProductCondition)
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

				int ii = 0;
				// Matrix items are stored flat in length-major order: item index = length index ×
				// diameter class count + diameter index. Example: with 4 diameter classes, item 6
				// fills length class 1, diameter class 2. The matrix needs at least length count ×
				// diameter count items.
				for (int ix = 0; ix < ci.LengthDefinition.LengthClass.Length; ix++)
				{
					for (int iy = 0; iy < ci.DiameterDefinition.DiameterClasses.DiameterClass.Length; iy++)
					{
						ProductMatrixItemType matrixItem = ci.ProductMatrixes.ProductMatrixItem[ii];
						a.PriceMatrix.SetLimitationValue(ix, iy, Int32.Parse(matrixItem.Limitation));
						a.PriceMatrix.SetPriceValue(ix, iy, Int32.Parse(matrixItem.Price));
						a.PriceMatrix.SetDistributionValue(ix, iy, Int32.Parse(matrixItem.Distribution));
						ii++;
					}
				}
			}




			return returnList;
		}

		/// <summary>
		/// Each product ID listed by the object instruction is looked up in the .pin files of the
		/// same directory and appended from the first file that defines it. A product found in no
		/// file throws, leaving the products added before it in place; otherwise the method returns
		/// true. Every .pin file is reloaded for each product, and GetFiles does not guarantee any
		/// file order.
		/// </summary>
		public bool LoadProductsFromOin(string oinFile)
		{
			var objectInstruction = new ObjectInstructionInterface_v3p1();
			objectInstruction.OpenObjectInstruction_v3p1(oinFile);

			var products = objectInstruction.GetProductList();

			foreach (string s in products)
			{
				bool found = false;
				foreach (FileInfo pin in Directory.GetParent(oinFile).GetFiles("*.pin"))
				{
					{
						var productInterface = new ProductInstructionInterface_v3p1();
						// A fresh interface for each file keeps that file's definitions apart from
						// this instance's own.
						productInterface.LoadProductDefinitionFile(pin.FullName);

						var pd = productInterface.GetProduct(s);
						if(pd != null)
						{
							AddProduct(pd);
							found = true;
							break;
						}
					}
				}
				if (!found)
					throw new Exception("Product missing");
			}
			return true;
		}

		/// <summary>
		/// Appends by rebuilding the array, so code holding the old array does not see the
		/// addition. No check is made for an existing ProductUserID, so an ID can appear twice, and
		/// GetProduct and LoadDefinition then return the first match.
		/// </summary>
		public void AddProduct(ProductDefinitionProductInstructionType product)
		{
			if (m_ProductInstruction.ProductDefinition == null)
			{
				m_ProductInstruction.ProductDefinition = new ProductDefinitionProductInstructionType[] { product };
				return;
			}
			var p = m_ProductInstruction.ProductDefinition.ToList();
			p.Add(product);
			m_ProductInstruction.ProductDefinition = p.ToArray();
		}

		/// <summary>
		/// Linear search for the first exact ProductUserID match; returns null when there is no
		/// array or no match.
		/// </summary>
		public ProductDefinitionProductInstructionType GetProduct(string productUserID)
		{
			if (m_ProductInstruction.ProductDefinition == null)
				return null;
			foreach(var product in m_ProductInstruction.ProductDefinition)
			{
				if (product.ProductUserID.Value == productUserID)
					return product;
			}
			return null;
		}

		/// <summary>
		/// Collects the distinct species group IDs in first-seen order, checking each against the
		/// list built so far.
		/// </summary>
		public List<string> GetSpecieList()
		{
			List<string> returnList = new List<string>();
			foreach(var product in m_ProductInstruction.ProductDefinition)
			{
				var si = product.Item.SpeciesGroupUserID.Value;
				if (!returnList.Contains(si))
					returnList.Add(si);
			}
			return returnList;
		}
	}
}
