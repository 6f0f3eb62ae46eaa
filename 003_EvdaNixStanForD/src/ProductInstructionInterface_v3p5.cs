/*
 * Wraps one StanForD 2010 version 3.5 product instruction and lets callers load it from a file or
 * stream, create a new one, resize and select its product definitions, save it, and turn it into
 * Assortment objects. Almost every member reads the shared m_ProductInstruction field, so
 * InitProductInstructionHeader, a load or the ProductInstruction setter must run first.
 * Definitions live in the instruction's ProductDefinition array, and selecting one stores a
 * reference into that array in a second field. GetAssortments walks the array and maps each
 * classified definition's limits, classes, matrix cells and enum codes onto the Assortment model.
 * LoadProductsFromOin fills the array by finding each product named in an object instruction among
 * the .pin files in that file's folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Every member changes shared state in place. A definition picked by LoadDefinition keeps
    /// pointing at its old object after SetDefinition, a resize or a reload replaces the array.
    /// </summary>
    public class ProductInstructionInterface_v3p5
    {
        #region Fields

        /// <summary>
        /// Null until a load, InitProductInstructionHeader or the ProductInstruction setter assigns
        /// it. While it is null, most members throw NullReferenceException.
        /// </summary>
        private EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductInstructionType m_ProductInstruction;
        /// <summary>
        /// Holds a reference to an array element, not a copy, so edits made through it show up in
        /// what SaveProductInstruction writes, as long as the array still holds that element.
        /// </summary>
        private EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductDefinitionProductInstructionType m_ProductDefinitionProductInstructionType;

        #endregion

        /// <summary>
        /// Returns the ProductUserID values in array order and keeps duplicates.
        /// </summary>
        public List<string> GetAssortmentIDListFromFile()
        {
            try
            {
                return m_ProductInstruction.ProductDefinition.Select(p => p.ProductUserID.Value).ToList();
            }
            catch
            {
                // Any failure here becomes this one plain Exception and the original exception is
                // dropped. Causes include a null instruction, a null array, a null element or a
                // null ProductUserID.
                throw new Exception("Inga produktdefinition laddad.");
            }
        }

        /// <summary>
        /// This is an ordinary method, not a constructor. It throws away any current instruction,
        /// together with its definitions, and puts a fresh one in its place that has only a header.
        /// </summary>
        public void NewProductInstructionInterface_v3p5()
        {
            InitProductInstructionHeader();
        }

        public void LoadProductDefinitionFile(string filename)
        {
            // A missing path returns without an error and leaves the current instruction as it
            // was, possibly null, so the caller cannot tell from the call that nothing was loaded.
            if (!File.Exists(filename))
            {
                return;
            }

            // The helper's result replaces the whole instruction, so a definition selected earlier
            // now refers to an object outside the new array.
            m_ProductInstruction = StanForD2010Helpers.LoadStanForD2010File<EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductInstructionType>(filename);
        }

        public void LoadProductDefinitionFile(Stream data)
        {
            // No existence check is made here, so any read problem shows up as whatever the helper
            // throws. The false argument is passed through unchanged.
            m_ProductInstruction = StanForD2010Helpers.LoadStanForD2010File<EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductInstructionType>(data, false);
        }
        
        public string SaveProductInstruction(string filename)
        {
            // A bare file name has an empty directory part, and then no directory is created.
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !Directory.Exists(Path.GetDirectoryName(filename)))
            {
                // skapa katalogen först
                Directory.CreateDirectory(Path.GetDirectoryName(filename));
            }

            // On every save the version and its date are forced to 3.5, overwriting whatever a
            // loaded file carried, so the written file always declares this schema version.
            m_ProductInstruction.version = "3.5";
            m_ProductInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ProductInstruction.version);
            
            // Clean numbers
            var product = m_ProductInstruction.ProductDefinition[0].Item as EvdaNix.Schema.StanForD.StanForD2010.V3p5.ClassifiedProductDefinitionProductInstructionType;
            // Only the first definition is cleaned, and only when its Item is classified. Reading
            // element 0 throws on a null or empty array before any file is written.
            if (product != null && product.DiameterDefinition != null)
            {
                // A value stored exactly as "0" is cleared to null. Text such as "00" or "0.0"
                // does not equal "0" and is kept.
                if (!String.IsNullOrWhiteSpace(product.DiameterDefinition.DiameterMAXButt) && product.DiameterDefinition.DiameterMAXButt == "0")
                {
                    product.DiameterDefinition.DiameterMAXButt = null;
                }

                if (!String.IsNullOrWhiteSpace(product.DiameterDefinition.DiameterMINTop) && product.DiameterDefinition.DiameterMINTop == "0")
                {
                    product.DiameterDefinition.DiameterMINTop = null;
                }
            }

            // save
            StanForD2010Helpers.SaveStanForD2010File(filename, m_ProductInstruction);
            // Returns a status text built from the path rather than a flag, so failures reach the
            // caller only as exceptions.
            return filename + " sparad.";
        }

        public void LoadDefinition(int index)
        {
            // An index outside the array throws IndexOutOfRangeException and leaves the earlier
            // selection in place.
            m_ProductDefinitionProductInstructionType = m_ProductInstruction.ProductDefinition[index];
        }

        public void LoadDefinition(string id)
        {
            // A linear search in which the first matching id wins when ids repeat. If nothing
            // matches, the previous selection stays and no signal is given. A null element or
            // ProductUserID met before a match throws.
            for (int i = 0; i < m_ProductInstruction.ProductDefinition.Length; i++)
            {
                if (m_ProductInstruction.ProductDefinition[i].ProductUserID.Value == id)
                {
                    m_ProductDefinitionProductInstructionType = m_ProductInstruction.ProductDefinition[i];
                    break;
                }
            }
        }

        public void SetDefinition(EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductDefinitionProductInstructionType[] p)
        {
            // Stores the caller's array by reference, so later changes the caller makes to its
            // elements appear in the instruction. A null array makes NumberOfProductDefinitions
            // report 0.
            m_ProductInstruction.ProductDefinition = p;
        }

        /// <summary>
        /// The getter reports 0 for a null array. The setter resizes the array, keeping existing
        /// definitions at their indexes and filling gaps with default classified definitions.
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
                // First-time path: builds value fresh definitions. Each has empty nested sections,
                // Buckalways, empty diameter classes and minimum length class adjustment. A value
                // of 0 gives an empty array, and a negative value throws OverflowException when
                // the array is created.
                if (m_ProductInstruction.ProductDefinition == null)
                {
                    //Fill arrays with empty values
                    m_ProductInstruction.ProductDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductDefinitionProductInstructionType[value];
                    for (int i = 0; i < value; i++)
                    {
                        m_ProductInstruction.ProductDefinition[i] = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductDefinitionProductInstructionType
                        {
                            Item = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ClassifiedProductDefinitionProductInstructionType
                            {
                                DiameterDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.DiameterDefinitionType(),
                                LengthDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.LengthDefinitionType(),
                                ProductCondition = EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductConditionType.Buckalways,
                                PermittedGradesDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.PermittedGradesDefinitionType(),
                                PriceDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.PriceDefinitionType(),
                                LengthDistributionDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.LengthDistributionDefinitionType(),
                                LimitationDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationDefinitionType(),
                                ProductMatrixes = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductMatrixType()
                            }                            
                        };
                        ((EvdaNix.Schema.StanForD.StanForD2010.V3p5.ClassifiedProductDefinitionProductInstructionType)m_ProductInstruction.ProductDefinition[i].Item).DiameterDefinition.DiameterClasses = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.DiameterClassesType();
                        ((EvdaNix.Schema.StanForD.StanForD2010.V3p5.ClassifiedProductDefinitionProductInstructionType)m_ProductInstruction.ProductDefinition[i].Item).LengthDefinition.LengthClassAdjustment = EvdaNix.Schema.StanForD.StanForD2010.V3p5.LengthClassAdjustmentType.minimum;
                    }
                }
                else
                {
                    // Shrinking drops every entry at index value and above; for example, going
                    // from 5 to 3 keeps elements 0, 1 and 2. When value equals the current length
                    // neither branch runs and the array is kept unchanged, null elements included.
                    if (m_ProductInstruction.ProductDefinition.Length > value)
                    {
                        EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductDefinitionProductInstructionType[] p = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductDefinitionProductInstructionType[value];
                        for (int i = 0; i < value; i++)
                        {
                            // A null slot inside the kept range gets a fresh default. The default
                            // is first written into the old array and then copied into the new
                            // one.
                            if (m_ProductInstruction.ProductDefinition[i] != null)
                            {
                                p[i] = m_ProductInstruction.ProductDefinition[i];
                            }
                            else
                            {
                                m_ProductInstruction.ProductDefinition[i] = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductDefinitionProductInstructionType
                                    {
                                        Item = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ClassifiedProductDefinitionProductInstructionType
                                        {
                                            DiameterDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.DiameterDefinitionType(),
                                            LengthDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.LengthDefinitionType(),
                                            ProductCondition = EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductConditionType.Buckalways,
                                            PermittedGradesDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.PermittedGradesDefinitionType(),
                                            PriceDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.PriceDefinitionType(),
                                            LengthDistributionDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.LengthDistributionDefinitionType(),
                                            LimitationDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationDefinitionType(),
                                            ProductMatrixes = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductMatrixType()
                                        }
                                    };
                                ((EvdaNix.Schema.StanForD.StanForD2010.V3p5.ClassifiedProductDefinitionProductInstructionType)m_ProductInstruction.ProductDefinition[i].Item).DiameterDefinition.DiameterClasses = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.DiameterClassesType();
                                ((EvdaNix.Schema.StanForD.StanForD2010.V3p5.ClassifiedProductDefinitionProductInstructionType)m_ProductInstruction.ProductDefinition[i].Item).LengthDefinition.LengthClassAdjustment = EvdaNix.Schema.StanForD.StanForD2010.V3p5.LengthClassAdjustmentType.minimum;
                                p[i] = m_ProductInstruction.ProductDefinition[i];
                            }
                        }
                        m_ProductInstruction.ProductDefinition = p;
                    }
                    else if (m_ProductInstruction.ProductDefinition.Length < value)
                    {
                        // Growing copies every non-null entry to the same index of a larger array,
                        // so the old entries keep their positions.
                        EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductDefinitionProductInstructionType[] p = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductDefinitionProductInstructionType[value];
                        for (int i = 0; i < m_ProductInstruction.ProductDefinition.Length; i++)
                        {
                            if (m_ProductInstruction.ProductDefinition[i] != null)
                            {
                                p[i] = m_ProductInstruction.ProductDefinition[i];
                            }
                        }

                        // The new slots take the default definitions of the first-time path above.
                        m_ProductInstruction.ProductDefinition = null;
                        // Setting the property while the array is null re-enters this setter's
                        // first-time path, which builds a temporary array of value defaults. For
                        // example, going from 2 to 4 keeps elements 0 and 1 and takes elements 2
                        // and 3 from that temporary array.
                        NumberOfProductDefinitions = value;
                        for (int i = 0; i < value; i++)
                        {
                            // Copied entries that were null also take a default here, not only the
                            // newly added slots.
                            if (p[i] == null)
                                p[i] = m_ProductInstruction.ProductDefinition[i];
                        }

                        m_ProductInstruction.ProductDefinition = p;
                    }
                }
            }
        }

        /// <summary>
        /// Gives direct access to the instruction object. Assigning replaces it without touching
        /// the selected definition, and assigning null makes most other members throw.
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductInstructionType ProductInstruction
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
        /// Holds the same reference that LoadDefinition stores. Setting it does not add the object
        /// to the instruction's array.
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductDefinitionProductInstructionType ProductDefinition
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
        
        /// <summary>
        /// Discards the current instruction, definitions included. The new one has fixed metric
        /// units and a null ProductDefinition array, so NumberOfProductDefinitions reads 0 and
        /// AddProduct starts a new array.
        /// </summary>
        public void InitProductInstructionHeader()
        {
            m_ProductInstruction = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductInstructionType
            {
                messageType = EvdaNix.Schema.StanForD.StanForD2010.V3p5.MessageCategoryType.pin,
                areaUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p5.AreaUnitType.m2,
                diameterUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p5.DiameterUnitType.mm,
                lengthUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p5.LengthUnitType.m,
                weightUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p5.WeightUnitType.kg,
                volumeUnit = EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeUnitType.m3,
                version = "3.5",                
            };
            // The version date is derived from the version text by the helper, the same way
            // SaveProductInstruction does it.
            m_ProductInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(m_ProductInstruction.version);

            // Both dates come from separate reads of the local clock, so they can differ slightly.
            // The Specified flag is set together with the category so that the category counts as
            // present.
            EvdaNix.Schema.StanForD.StanForD2010.V3p5.MessageHeaderType m_StanForD2010MessageHeader = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.MessageHeaderType
            {
                CreationDate = DateTime.Now,
                ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ModificationDateType { Value = DateTime.Now },
                CountryCode = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.CountryCodeType { Value = 752.ToString(), countryCodeCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p5.CountryCodeCategoryType.ISO3166, countryCodeCategorySpecified = true }
            };

            m_ProductInstruction.ProductInstructionHeader = m_StanForD2010MessageHeader;
        }

        /// <summary>
        /// Reads and writes the header on the current instruction and throws while no instruction
        /// exists.
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V3p5.MessageHeaderType MessageHeader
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
        /// Builds one Assortment per definition, in array order. A problem in any single definition
        /// makes the whole call throw, and no partial list is returned.
        /// </summary>
        public List<Assortment> GetAssortments()
        {
            List<Assortment> assortments = new List<Assortment>();

            // A null array gives an empty list, but a null instruction still throws on the check
            // itself.
            if (m_ProductInstruction.ProductDefinition == null)
            {
                return assortments;
            }
            
            // Ids count up from 1 by position and do not depend on ProductUserID; for example, the
            // third definition gets AssortmentId 3.
            int idCounter = 1;
            foreach (EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductDefinitionProductInstructionType p in m_ProductInstruction.ProductDefinition)
            {
                // The as cast yields null when Item is not a classified definition, and the next
                // line then throws. ProductInfo, SpeciesGroupUserID and ProductUserID must also be
                // non-null. SpeciesIndex is always 0 here.
                var productD = p.Item as EvdaNix.Schema.StanForD.StanForD2010.V3p5.ClassifiedProductDefinitionProductInstructionType;

                Assortment m_assortment = new Assortment { AssortmentId = idCounter++, AssortmentName = productD.ProductName, AssortmentIdentity = productD.ProductInfo.Value, ProductGroupName = productD.ProductGroupName, AssortmentCode = p.ProductUserID.Value, ProductUserId = p.ProductUserID.Value, ProductClass = productD.ProductClass, SpeciesIndex = 0, SpecieCode = productD.SpeciesGroupUserID.Value };


                #region Length and diamter specification       
                //__________________________LENGTH AND DIAMETER SPECIFICATION_____________________________________
                #region SpecMinLength - Läs in Okapad (CutWindow) Lower som mm  0 = trädlängd/rotstockslängd  >1
                if (productD.CuttingWindowDefinition.LowerLengthLimit != null)
                {
                    // Every Int32.Parse in this method throws FormatException on text that is not
                    // an integer, such as "12.5". A null value leaves the Assortment's default in
                    // place.
                    m_assortment.CutWindowLowerLimit = Int32.Parse(productD.CuttingWindowDefinition.LowerLengthLimit);
                }
                #endregion

                #region SpecMinLength - Läs in Okapad (CutWindow) Upper som mm 3500 = rekommenderad max för trädlängd
                if (productD.CuttingWindowDefinition.UpperLengthLimit != null)
                {
                    m_assortment.CutWindowUpperLimit = Int32.Parse(productD.CuttingWindowDefinition.UpperLengthLimit);
                }
                #endregion

                #region MaxRootDiameter -
                //Läs in optimeringsdiameter för butt i cm
                if (productD.DiameterDefinition.DiameterMAXButt != null)
                {
                    m_assortment.MaxRootDiameter = Int32.Parse(productD.DiameterDefinition.DiameterMAXButt);
                }
                #endregion

                #region MinTopDiameter
                //Läs in optimeringsdiameter för topp i cm
                if (productD.DiameterDefinition.DiameterMINTop != null)
                {
                    m_assortment.MinTopDiameter = Int32.Parse(productD.DiameterDefinition.DiameterMINTop);
                }
                #endregion

                // priceIncludingBark = true/on or false/off = under bark in StanForD
                m_assortment.PriceIncludingBark = !productD.DiameterDefinition.DiameterClasses.DiameterUnderBark;

                #region MaxDiameter
                //Läs in maxdiameter för sorten
                if (productD.DiameterDefinition.DiameterClasses.DiameterClassMAX != null)
                {
                    m_assortment.MaxDiameter = Int32.Parse(productD.DiameterDefinition.DiameterClasses.DiameterClassMAX);
                }
                #endregion

                #region TopDiameterPosition
                //Läs in Tolpdiameter mätpos för sorten
                if (productD.DiameterDefinition.DiameterTopPosition != null)
                {
                    m_assortment.TopDiameterPosition = Int32.Parse(productD.DiameterDefinition.DiameterTopPosition);
                }
                #endregion

                #region MaxLength
                //Läs in maxlängd för sorten
                if (productD.LengthDefinition.LengthClassMAX != null)
                {
                    m_assortment.MaxLength = Int32.Parse(productD.LengthDefinition.LengthClassMAX);
                }
                #endregion
                #endregion

                #region Dimensions Diameter,Length and Pricematrix (length,diameter - classes and Prices)
                //__________________________DIMENSIONS DIAMETER,LENGTH AND PRICEMATRIX(length,diameter - classes and Prices)_________________________________________

                //Add Diameter Classes
                int diaCount = 0;
                // Each diameter class adds one matrix column and sets its lower limit by position,
                // so the file's class order becomes the column order. A null DiameterClass array
                // throws.
                foreach (var item in productD.DiameterDefinition.DiameterClasses.DiameterClass)
                {
                    m_assortment.PriceMatrix.AddDiameterClass();
                    m_assortment.PriceMatrix.SetDiameter(diaCount, Int32.Parse(item.DiameterClassLowerLimit));
                    diaCount++;
                }

                //Add Length Classes
                int lenCount = 0;
                // The assortment is already in the list at this point. Because the list holds a
                // reference, the fields set further down still appear in the result.
                assortments.Add(m_assortment);
                // Each length class adds one matrix row, with its lower limit set in file order. A
                // null LengthClass array throws.
                foreach (var item in productD.LengthDefinition.LengthClass)
                {
                    m_assortment.PriceMatrix.AddLengthClass();
                    m_assortment.PriceMatrix.SetLength(lenCount, Int32.Parse(item.LengthClassLowerLimit));
                    lenCount++;
                }
                #endregion

                #region Compstuff
                #region Size Distribution /FillGoal
                //Get From DistributionCategoryType

                #region DistributionType                
                if (productD.LengthDistributionDefinition.DistributionCategory == EvdaNix.Schema.StanForD.StanForD2010.V3p5.DistributionCategoryType.average)
                {
                    // The average category maps to 1; every other category, including those added
                    // to the schema later, maps to 2.
                    m_assortment.DistributionType = 1;
                }
                else
                {
                    m_assortment.DistributionType = 2;
                }
                #endregion
                // The tolerance type is always Percent, whatever the file contains.
                m_assortment.ToleranceType = ToleranceTypes.Percent;


                m_assortment.DistributionMaxDeviation = (double)productD.LengthDistributionDefinition.MAXDeviation;
                #endregion
                #region Quality Control
                //Quality Control start--------------------------------------------
                #region LimitationType
                switch ((EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType)productD.LimitationDefinition.LimitationCategory)
                {
                    // The eight categories map onto four scopes crossed with volume or count; for
                    // example, Numberperlengthclassperproduct becomes InLengthClass with
                    // LimitationAsVolume false.
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Volumeperdiameterclassperproduct:
                        m_assortment.LimitationType = LimitationType.InDiameterClass;
                        m_assortment.LimitationAsVolume = true;
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Numberperdiameterclassperproduct:
                        m_assortment.LimitationType = LimitationType.InDiameterClass;
                        m_assortment.LimitationAsVolume = false;
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Volumeperlengthclassperproduct:
                        m_assortment.LimitationType = LimitationType.InLengthClass;
                        m_assortment.LimitationAsVolume = true;
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Numberperlengthclassperproduct:
                        m_assortment.LimitationType = LimitationType.InLengthClass;
                        m_assortment.LimitationAsVolume = false;
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                        m_assortment.LimitationType = LimitationType.PerCell;
                        m_assortment.LimitationAsVolume = true;
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                        m_assortment.LimitationType = LimitationType.PerCell;
                        m_assortment.LimitationAsVolume = false;
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Totalvolumem3perproduct:
                        m_assortment.LimitationType = LimitationType.Total;
                        m_assortment.LimitationAsVolume = true;
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationCategoryType.Totalnumberquantityperproduct:
                        m_assortment.LimitationType = LimitationType.Total;
                        m_assortment.LimitationAsVolume = false;
                        break;
                    default: // for anything we can't understand - do something "innocent"
                        m_assortment.LimitationType = LimitationType.NoLimitation;
                        m_assortment.LimitationAsVolume = false;
                        break;
                }
                #endregion
                #region LimitationAction
                switch (productD.LimitationDefinition.LimitationResult)
                {
                    // Only reducedPrice and noPrice lead to an action. Every other result maps to
                    // NoAction.
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationResultType.reducedPrice:
                        m_assortment.LimitationAction = LimitationActionEnum.StopProduction;
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.LimitationResultType.noPrice:
                        m_assortment.LimitationAction = LimitationActionEnum.StopProductionAndSetZeroPrice;
                        break;
                    default:
                        m_assortment.LimitationAction = LimitationActionEnum.NoAction;
                        break;
                }
                #endregion

                #region Free Buck Type
                // When both flags are set, ManualFreeBuck takes precedence. When neither is set,
                // FreeCutType keeps the Assortment's default.
                if (productD.ManualFreeBuck)
                {
                    m_assortment.FreeCutType = 1; //Manual free buck
                }
                else if (productD.TopLogFreeBuck)
                {
                    m_assortment.FreeCutType = 2; //Automatic free buck, top log as free buck
                }
                #endregion

                #region Quality - Tillåtna sorter (Quality dec->binary)
                //0000 0000 0000 0001
                //0000 0000 0000 0010
                //skapa int värde från binärt mönster.
                int qualityGrades = 0;
                // Turns grade numbers into a bit mask in which grade n sets bit n−1; for example,
                // grades "1" and "3" give 1 | 4 = 5. A null list gives 0.
                if (productD.PermittedGradesDefinition.PermittedGradeNumber != null)
                {
                    foreach (var item in productD.PermittedGradesDefinition.PermittedGradeNumber)
                    {
                        int grade = Int32.Parse(item);
                        // Grades of 0 or below are skipped. A repeated grade sets the same bit
                        // again and does not change the mask.
                        if (grade > 0)
                        {
                            qualityGrades |= (int)Math.Pow(2, (double)(grade - 1));
                        }
                    }
                }
                m_assortment.Quality = qualityGrades;
                #endregion

                #region Tolerance
                //Quality Tolerance (butt)
                if (productD.PermittedGradesDefinition.GradeToleranceButt != null)
                {
                    m_assortment.ToleraceAtQualityLimitRoot = Int32.Parse(productD.PermittedGradesDefinition.GradeToleranceButt);
                }
                else
                {
                    // A missing butt tolerance defaults to 20. The top tolerance below uses the
                    // same default.
                    m_assortment.ToleraceAtQualityLimitRoot = 20;
                }

                //Quality Tolerance (top)
                if (productD.PermittedGradesDefinition.GradeToleranceTop != null)
                {
                    m_assortment.ToleraceAtQualityLimitTop = Int32.Parse(productD.PermittedGradesDefinition.GradeToleranceTop);
                }
                else
                {
                    m_assortment.ToleraceAtQualityLimitTop = 20;
                }
                //Quality Control slut-------------------------------------------
                #endregion
                #endregion
                #region Volume Type
                m_assortment.VolumeType = VolumeTypes.IntendedLength;       
                #endregion

                #region Prcies and limitations

                //Price Type Skapa från pricesource -
                switch (productD.PriceDefinition.VolumeDiameterCategory.Value)
                {
                    // hMiddle and every category not listed here both map to m3s.
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.hTab80:
                        m_assortment.PriceType = PriceTypes.m3sEST;
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.nonBarkUs:
                        m_assortment.PriceType = PriceTypes.m3sm;
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.allOthers:
                        m_assortment.PriceType = PriceTypes.m3to;
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.hMiddle:
                        m_assortment.PriceType = PriceTypes.m3s;
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.VolumeDiameterCategoryType.bark:
                        m_assortment.PriceType = PriceTypes.m3sNO;
                        break;
                    default:
                        m_assortment.PriceType = PriceTypes.m3s;
                        break;
                }
                #endregion

                #region Bucking Condition and Limitation / Price / Distribution
                //Bucking Condition
                switch (productD.ProductCondition)
                {
                    // Any condition not listed here maps to Never.
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductConditionType.Buckalways:
                        m_assortment.BuckingCondition = BuckingConditions.Always;
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductConditionType.Buckbuttlogonly:
                        m_assortment.BuckingCondition = BuckingConditions.Only_on_butt_log;
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductConditionType.Donotbuckbuttlog:
                        m_assortment.BuckingCondition = BuckingConditions.Never_on_butt_log;
                        break;
                    default:
                        m_assortment.BuckingCondition = BuckingConditions.Never;
                        break;
                }

                //Limitation values
                int count = 0;
                // Matrix items are read row by row, with length classes as rows and diameter
                // classes as columns. With 3 diameter classes, item 4 lands at length class 1,
                // diameter class 1.
                for (int lc = 0; lc < productD.LengthDefinition.LengthClass.Length; lc++)
                {
                    for (int dc = 0; dc < productD.DiameterDefinition.DiameterClasses.DiameterClass.Length; dc++)
                    {
                        // ProductMatrixItem must hold at least as many items as length classes
                        // times diameter classes, or indexing throws. Limitation, Price and
                        // Distribution must each parse as an integer.
                        var item = productD.ProductMatrixes.ProductMatrixItem[count];
                        m_assortment.PriceMatrix.SetLimitationValue(lc, dc, Int32.Parse(item.Limitation));
                        m_assortment.PriceMatrix.SetPriceValue(lc, dc, Int32.Parse(item.Price));
                        m_assortment.PriceMatrix.SetDistributionValue(lc, dc, Int32.Parse(item.Distribution));
                        count++;
                    }
                }

                #endregion
                #endregion
            }
            // The list keeps the order of the definitions array, so an assortment's AssortmentId
            // matches its position plus one.
            return assortments;
        }

        /// <summary>
        /// Returns true or throws; false is never returned. The instance must already hold an
        /// instruction, because matches are appended to it.
        /// </summary>
        public bool LoadProductsFromOin(string oinFile)
        {
            ObjectInstructionInterface_v3p5 o = new ObjectInstructionInterface_v3p5();
            o.OpenObjectInstruction_v3p5(oinFile);

            // Each product id triggers a fresh scan of the folder. For example, 3 ids and 4 .pin
            // files can mean up to 12 file loads.
            foreach (var productID in o.GetProductList())
            {
                bool found = false;

                // Försök läsa PIN:ar från oinfilens katalog.
                foreach (var pin in new DirectoryInfo(Directory.GetParent(oinFile).FullName).GetFiles("*.pin"))
                {
                    ProductInstructionInterface_v3p5 p = new ProductInstructionInterface_v3p5();
                    // A pin file that fails to load leaves this instance without an instruction,
                    // so NumberOfProductDefinitions throws instead of moving on to the next file.
                    p.LoadProductDefinitionFile(pin.FullName);
                    // Files with a null or empty array are skipped, because GetProduct would throw
                    // while iterating a null array.
                    var prod = p.NumberOfProductDefinitions == 0 ? null : p.GetProduct(productID);
                    if (prod != null)
                    {
                        // The first file in the order GetFiles returns that holds the id supplies
                        // the definition. An id that appears twice in the list is added twice.
                        this.AddProduct(prod);
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    // The first id not found aborts the call. Definitions added for earlier ids
                    // stay in this instruction.
                    throw new Exception("Product missing");
                }
            }

            return true;
        }

        /// <summary>
        /// Appends a reference to the given definition without checking for duplicate ids, and
        /// leaves the selected definition unchanged.
        /// </summary>
        public void AddProduct(EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductDefinitionProductInstructionType product)
        {
            if (m_ProductInstruction.ProductDefinition == null)
            {
                // With no array yet, the result is a one-element array holding this product.
                m_ProductInstruction.ProductDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductDefinitionProductInstructionType[] { product };
            }
            else
            {
                // Each call copies the array into a list, appends, and builds a new array, so the
                // instruction ends up with a different array object after every add.
                var pis = m_ProductInstruction.ProductDefinition.ToList();
                pis.Add(product);
                m_ProductInstruction.ProductDefinition = pis.ToArray();
            }
        }

        /// <summary>
        /// A linear search in which the first matching ProductUserID wins. It returns null when
        /// nothing matches and throws when the array is null.
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V3p5.ProductDefinitionProductInstructionType GetProduct(string productUserID)
        {
            foreach (var product in m_ProductInstruction.ProductDefinition)
            {
                if(product.ProductUserID.Value == productUserID)
                {
                    return product;
                }
            }
            return null;
        }

        /// <summary>
        /// Collects the distinct species group ids in the order they are first seen across the
        /// definitions.
        /// </summary>
        public List<string> GetSpecieList()
        {
            List<string> m_output = new List<string>();

            foreach (var product in m_ProductInstruction.ProductDefinition)
            {
                // Every Item must be non-null. The Contains check scans the list so far, so
                // duplicates are left out at the cost of a linear search per definition.
                string specieUserId = product.Item.SpeciesGroupUserID.Value;
                if (!m_output.Contains(specieUserId))
                {
                    m_output.Add(specieUserId);
                }
            }

            return m_output;
        }
    }
}
