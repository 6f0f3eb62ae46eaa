/*
 * Reads, edits and writes a StanForD 2010 version 2.1 product instruction held in
 * m_ProductInstruction, which nearly every member reads and which stays null until
 * NewProductInstructionInterface, a file or stream load, the ProductInstruction setter or
 * AddProduct assigns it. Calling most members before that throws NullReferenceException. Product
 * definitions live in one array that NumberOfProductDefinitions resizes, filling new slots with
 * default sub-objects, and LoadDefinition picks one of them as the current definition.
 * GetAssortments turns each definition into an Assortment with a price matrix by parsing the
 * schema's numeric strings as integers. The Get…List methods pair Swedish display names with
 * schema enum values for selection lists. LoadProductsFromOin gathers the definitions that an
 * object instruction needs from .pin files in its directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace EvdaNix.StanForD
{
    #region ProductInstructionInterface_v2p1

    /// <summary>
    /// StanForD 2010 version 2.1
    /// </summary>
    public class ProductInstructionInterface_v2p1
    {
        /// <summary>
        /// The whole product instruction document. It is replaced, not merged, by every load and by
        /// InitProductInstructionHeader.
        /// </summary>
        private EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductInstructionType m_ProductInstruction;
        /// <summary>
        /// The currently selected definition. It holds a reference to an element of the
        /// ProductDefinition array, so edits made through it change that array entry. Replacing or
        /// resizing the array does not update it.
        /// </summary>
        private EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionProductInstructionType m_ProductDefinitionProductInstructionType;

        /// <summary>
        /// Returns the ProductUserID values in array order, including any duplicates.
        /// </summary>
        public List<string> GetAssortmentIDListFromFile()
        {

            try
            {
                return m_ProductInstruction.ProductDefinition.Select(p => p.ProductUserID.Value).ToList();
            }
            catch
            {
                // Any failure (no document loaded, a null definition array, or a definition
                // without ProductUserID) is replaced by this generic exception, and the original
                // exception is dropped.
                throw new Exception("Inga produktdefinition laddad.");
            }
        }

        /// <summary>
        /// Initiate a new ProductInstruction object.
        /// </summary>
        public void NewProductInstructionInterface()
        {
            // Discards any previous document. The new one has only a header and no definition
            // array, so NumberOfProductDefinitions reports 0 until it is set.
            InitProductInstructionHeader();
        }

        /// <summary>
        /// Load a ProductInstruction object from XML-file
        /// </summary>
        /// <param name="filename"></param>
        public void LoadProductDefinitionFile(string filename)
        {
            // A missing file returns silently and leaves the previous document in place, so the
            // caller cannot tell from this call whether anything was loaded.
            if (!File.Exists(filename))
                return;

            // The helper deserializes the XML, and its result replaces the current document. The
            // selected definition in m_ProductDefinitionProductInstructionType still points into
            // the old document.
            m_ProductInstruction = StanForD2010Helpers.LoadStanForD2010File<EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductInstructionType>(filename);
        }

        /// <summary>
        /// Load a ProductInstruction object from XML-file
        /// </summary>
        /// <param name="data"></param>
        public void LoadProductDefinitionFile(Stream data)
        {

            // There is no existence check here. Whatever the helper returns for the stream
            // replaces the current document.
            m_ProductInstruction = StanForD2010Helpers.LoadStanForD2010File<EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductInstructionType>(data,false);
        }

        /// <summary>
        /// Save the ProductInstruction object as an XML-file in StanForD 2010 version 2_1
        /// </summary>
        /// <param name="filename"></param>
        public string SaveProductInstruction(string filename)
        {

            // GetDirectoryName returns an empty string for a bare file name; then no directory is
            // created and the file is saved in the current directory.
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !Directory.Exists(Path.GetDirectoryName(filename)))
                Directory.CreateDirectory(Path.GetDirectoryName(filename));

            // The version is forced to "2.1" whatever the loaded document said. versionDate is
            // then derived from that version by the helper, so the two attributes always agree in
            // the saved file.
            this.m_ProductInstruction.version = "2.1";
            this.m_ProductInstruction.versionDate = StanForD2010Helpers.GetDateTimeForVersion(this.m_ProductInstruction.version);

            // Only the first definition is inspected. An empty array throws
            // IndexOutOfRangeException and a null array throws NullReferenceException, so at least
            // one definition must exist before saving.
            var cpt = this.m_ProductInstruction.ProductDefinition[0].Item;
            //Öppna för 0-värden i stämplingsinställningarna så att man kan skifta stämpel vid en viss diameter, vilket bland andra skördarmärken gör.
            //när StanForD-filen kommer in och är 0 så sätter skördaren dom till null som sedan kodas som diameterbegränsat.
            if(cpt!=null &&  cpt.DiameterDefinition !=null )
            {
                // Only the exact string "0" is cleared to null, so the element is omitted when
                // serialized. Values such as "00" or " 0" are written unchanged, as are the
                // diameters of every definition after the first.
                if (!string.IsNullOrWhiteSpace(cpt.DiameterDefinition.DiameterMAXButt) && cpt.DiameterDefinition.DiameterMAXButt == "0")
                    cpt.DiameterDefinition.DiameterMAXButt = null;
                if (!string.IsNullOrWhiteSpace(cpt.DiameterDefinition.DiameterMINTop) && cpt.DiameterDefinition.DiameterMINTop == "0")
                    cpt.DiameterDefinition.DiameterMINTop = null;
            }

            // Written after the adjustments above, so the changes made to the in-memory document
            // are both saved and kept.
            StanForD2010Helpers.SaveStanForD2010File(filename, this.m_ProductInstruction);

            // The confirmation text is returned to the caller rather than shown here.
            return filename + " sparad.";
        }

        /// <summary>
        /// Load a certain ProductDefinition in the ProductInstruction object
        /// </summary>
        /// <param name="index">The array index. 0 is first index</param>
        public void LoadDefinition(int index)
        {
            // The index is zero-based. An out-of-range index throws, and a null array throws
            // NullReferenceException.
            this.m_ProductDefinitionProductInstructionType = this.m_ProductInstruction.ProductDefinition[index];
        }

        /// <summary>
        /// Load a certain ProductDefinition in the ProductInstruction object
        /// </summary>
        /// <param name="id"></param>
        public void LoadDefinition(string id)
        {
            // Linear search by ProductUserID. With duplicate IDs the first match wins, and with no
            // match the previous selection is kept without any signal to the caller.
            for (int i = 0; i < m_ProductInstruction.ProductDefinition.Length; i++)
            {
                if (this.m_ProductInstruction.ProductDefinition[i].ProductUserID.Value == id)
                {
                    this.m_ProductDefinitionProductInstructionType = this.m_ProductInstruction.ProductDefinition[i];
                    break;
                }
            }
        }

        public void SetDefinition(EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionProductInstructionType[] p)
        {
            // Stores the caller's array itself, so later changes to that array show up here. The
            // selected definition is not updated.
            this.m_ProductInstruction.ProductDefinition = p;
        }

        /// <summary>
        /// Returns the number of ProductDefions in the product instruction object
        /// </summary>
        public int NumberOfProductDefinitions
        {
            get
            {
                // A document with no definition array counts as 0 definitions.
                if (this.m_ProductInstruction.ProductDefinition == null)
                    return 0;

                return this.m_ProductInstruction.ProductDefinition.Length;
            }
            set
            {
                // First-time path: builds `value` definitions, each with empty sub-objects,
                // ProductCondition Buckalways and LengthClassAdjustment Truncate. A value of 0
                // gives an empty array, and a negative value throws from the array creation.
                if (this.m_ProductInstruction.ProductDefinition == null)
                {
                    this.m_ProductInstruction.ProductDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionProductInstructionType[value];
                    for (int i = 0; i < value; i++)
                    {
                        this.m_ProductInstruction.ProductDefinition[i] = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionProductInstructionType();
                        this.m_ProductInstruction.ProductDefinition[i].Item = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ClassifiedProductDefinitionProductInstructionType();
                        this.m_ProductInstruction.ProductDefinition[i].Item.DiameterDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.DiameterDefinitionType();
                        this.m_ProductInstruction.ProductDefinition[i].Item.LengthDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.LengthDefinitionType();
                        this.m_ProductInstruction.ProductDefinition[i].Item.ProductCondition = EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductConditionType.Buckalways;
                        this.m_ProductInstruction.ProductDefinition[i].Item.PermittedGradesDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.PermittedGradesDefinitionType();
                        this.m_ProductInstruction.ProductDefinition[i].Item.PriceDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.PriceDefinitionType();
                        this.m_ProductInstruction.ProductDefinition[i].Item.LengthDistributionDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.LengthDistributionDefinitionType();
                        this.m_ProductInstruction.ProductDefinition[i].Item.LimitationDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationDefinitionType();
                        this.m_ProductInstruction.ProductDefinition[i].Item.ProductMatrixes = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductMatrixType();
                        this.m_ProductInstruction.ProductDefinition[i].Item.DiameterDefinition.DiameterClasses = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.DiameterClassesType();
                        this.m_ProductInstruction.ProductDefinition[i].Item.LengthDefinition.LengthClassAdjustment = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LengthClassAdjustmentType.Truncate;
                    }
                }
                else
                {
                    // Shrink path: keeps the first `value` entries in place. Example: length 5 set
                    // to 3 keeps entries 0 to 2 and drops 3 and 4. A null entry among the kept
                    // ones is replaced with a new default definition.
                    if (m_ProductInstruction.ProductDefinition.Length > value)
                    {
                        EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionProductInstructionType[] items = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionProductInstructionType[value];
                        for (int i = 0; i < value; i++)
                        {
                            if (m_ProductInstruction.ProductDefinition[i] != null)
                                items[i] = m_ProductInstruction.ProductDefinition[i];
                            else
                            {
                                // Fyll på med nya.
                                m_ProductInstruction.ProductDefinition[i] = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionProductInstructionType();
                                m_ProductInstruction.ProductDefinition[i].Item = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ClassifiedProductDefinitionProductInstructionType();
                                m_ProductInstruction.ProductDefinition[i].Item.DiameterDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.DiameterDefinitionType();
                                m_ProductInstruction.ProductDefinition[i].Item.LengthDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.LengthDefinitionType();
                                m_ProductInstruction.ProductDefinition[i].Item.ProductCondition = EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductConditionType.Buckalways;
                                m_ProductInstruction.ProductDefinition[i].Item.PermittedGradesDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.PermittedGradesDefinitionType();
                                m_ProductInstruction.ProductDefinition[i].Item.PriceDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.PriceDefinitionType();
                                m_ProductInstruction.ProductDefinition[i].Item.LengthDistributionDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.LengthDistributionDefinitionType();
                                m_ProductInstruction.ProductDefinition[i].Item.LimitationDefinition = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationDefinitionType();
                                m_ProductInstruction.ProductDefinition[i].Item.ProductMatrixes = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductMatrixType();
                                m_ProductInstruction.ProductDefinition[i].Item.DiameterDefinition.DiameterClasses = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.DiameterClassesType();
                                m_ProductInstruction.ProductDefinition[i].Item.LengthDefinition.LengthClassAdjustment = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LengthClassAdjustmentType.Truncate;
                                items[i] = m_ProductInstruction.ProductDefinition[i];
                            }
                        }
                        m_ProductInstruction.ProductDefinition = items;
                    }
                    else if (m_ProductInstruction.ProductDefinition.Length < value)
                    // expand array
                    {
                        EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionProductInstructionType[] items = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionProductInstructionType[value];
                        for (int i = 0; i < m_ProductInstruction.ProductDefinition.Length; i++)
                        {
                            if (m_ProductInstruction.ProductDefinition[i] != null)
                                items[i] = m_ProductInstruction.ProductDefinition[i];
                        }
                        // The new slots take the default definitions of the first-time path above.
                        m_ProductInstruction.ProductDefinition = null;
                        // This recursive call ends at once because the array was set to null just
                        // above, so it takes the first-time branch.
                        NumberOfProductDefinitions = value;
                        for (int i = 0; i < value; i++)
                        {
                            if (items[i] == null)
                                items[i] = m_ProductInstruction.ProductDefinition[i];
                        }
                        m_ProductInstruction.ProductDefinition = items;
                    }

                }
            }
        }

        /// <summary>
        /// Get/Set ProductInstruction object
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductInstructionType ProductInstruction
        {
            // Returns and stores the document by reference without copying. Setting null makes
            // most other members throw.
            get { return this.m_ProductInstruction; }
            set { this.m_ProductInstruction = value; }
        }

        /// <summary>
        /// Get/Set current product definition object
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionProductInstructionType ProductDefinition
        {
            // Setting this does not add the definition to the ProductDefinition array. It only
            // changes which object callers treat as current.
            get { return this.m_ProductDefinitionProductInstructionType; }
            set { this.m_ProductDefinitionProductInstructionType = value; }
        }

        /// <summary>
        /// Initiate a new MessageHeaderType
        /// </summary>
        public void InitProductInstructionHeader()
        {
            // Builds a pin message with units ha, mm, cm, kg and m3. versionDate is left unset
            // here and is only filled in by SaveProductInstruction.
            m_ProductInstruction = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductInstructionType();
            m_ProductInstruction.messageType = EvdaNix.Schema.StanForD.StanForD2010.V2p1.MessageCategoryType.pin;
            m_ProductInstruction.areaUnit = EvdaNix.Schema.StanForD.StanForD2010.V2p1.AreaUnitType.ha;
            m_ProductInstruction.diameterUnit = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DiameterUnitType.mm;
            m_ProductInstruction.lengthUnit = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LengthUnitType.cm;
            m_ProductInstruction.weightUnit = EvdaNix.Schema.StanForD.StanForD2010.V2p1.WeightUnitType.kg;
            m_ProductInstruction.volumeUnit = EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeUnitType.m3;
            m_ProductInstruction.version = "2.1";

            var p = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.MessageHeaderType();
            // CreationDate and ModificationDate use local time from two separate DateTime.Now
            // calls, so they can differ by a few ticks.
            p.CreationDate = DateTime.Now;
            p.ModificationDate = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ModificationDateType();
            p.ModificationDate.Value = DateTime.Now;
            p.CountryCode = "752";
            m_ProductInstruction.ProductInstructionHeader = p;
        }

        /// <summary>
        /// Get/Set MessageHeaderType
        /// </summary>
        public EvdaNix.Schema.StanForD.StanForD2010.V2p1.MessageHeaderType MessageHeader
        {
            // Reads and writes the header on the current document, so it throws if no document
            // exists yet.
            get { return m_ProductInstruction.ProductInstructionHeader; }
            set { m_ProductInstruction.ProductInstructionHeader = value; }
        }

        /// <summary>
        /// Get a list of VolumeDiameterAdjustmentObject
        /// </summary>
        /// <returns></returns>
        public List<VolumeDiameterAdjustmentObject> GetVolumeDiameterAdjustmentTypes()
        {
            // Each call builds a new list, so callers may change it freely. The order of entries
            // is the order they are displayed in.
            var d = new List<VolumeDiameterAdjustmentObject>();
            d.Add(new VolumeDiameterAdjustmentObject() { Name = "Mätt diameter i mm", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeDiameterAdjustmentType.Measureddiameterinmm });
            d.Add(new VolumeDiameterAdjustmentObject() { Name = "Avrundat nedåt till cm", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm });

            return d;
        }

        /// <summary>
        /// Get list of product condition objects
        /// </summary>
        /// <returns></returns>
        public List<ProductConditionObject_v2p1> GetProductConditionObject()
        {
            var d = new List<ProductConditionObject_v2p1>();
            // The three entries cover every ProductConditionType value that GetAssortments maps
            // explicitly.
            d.Add(new ProductConditionObject_v2p1() { Name = "Alltid", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductConditionType.Buckalways });
            d.Add(new ProductConditionObject_v2p1() { Name = "Endast rotstock", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductConditionType.Buckbuttlogonly });
            d.Add(new ProductConditionObject_v2p1() { Name = "Aldrig rotstock", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductConditionType.Donotbuckbuttlog });

            return d;
        }

        /// <summary>
        /// Get a list of LengthClassAdjustmentObject object
        /// </summary>
        /// <returns></returns>
        public List<LengthClassAdjustmentObject> GetLengthAdjustmentCategoryList()
        {

            var d = new List<LengthClassAdjustmentObject>();
            // Truncate comes first, which matches the default the NumberOfProductDefinitions
            // setter gives new definitions.
            d.Add(new LengthClassAdjustmentObject() { Name = "Avrunda nedåt", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LengthClassAdjustmentType.Truncate });
            d.Add(new LengthClassAdjustmentObject() { Name = "Avrunda till närmsta", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LengthClassAdjustmentType.Rounded });

            return d;

        }

        /// <summary>
        /// Get a list of DiameterClassAdjustmentObject object
        /// </summary>
        /// <returns></returns>
        public List<DiameterClassAdjustmentObject> GetDiameterAdjustmentCategoryList()
        {

            var d = new List<DiameterClassAdjustmentObject>();
            // The enum members are Truncated and Rounded, which are not the member names of the
            // length enum.
            d.Add(new DiameterClassAdjustmentObject() { Name = "Avrunda nedåt", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DiameterClassAdjustmentType.Truncated });
            d.Add(new DiameterClassAdjustmentObject() { Name = "Avrunda till närmsta", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.DiameterClassAdjustmentType.Rounded });

            return d;

        }

        /// <summary>
        /// Get list of volume diameter objects
        /// </summary>
        /// <returns></returns>
        public List<VolumeDiameterCategoryObject> GetVolumeDiameterCategoryTypes()
        {
            // Every VolumeDiameterCategoryType value listed here has its own PriceTypes case in
            // GetAssortments.
            return new List<VolumeDiameterCategoryObject>()
            {
                new VolumeDiameterCategoryObject() {Name = "Fastvolym", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeDiameterCategoryType.Alldiameterssolidvolume},
                new VolumeDiameterCategoryObject() {Name = "Toppmätt", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeDiameterCategoryType.Top},
                new VolumeDiameterCategoryObject() {Name = "Mittmätt", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeDiameterCategoryType.Mid},
                new VolumeDiameterCategoryObject() {Name = "Norsk mittmätt", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeDiameterCategoryType.CalculatedNorwegianmid},
                new VolumeDiameterCategoryObject() {Name = "Estnisk mittmätt", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeDiameterCategoryType.CalculatedEstonianmid}
            };
        }

        /// <summary>
        /// Get list of volume length classes
        /// </summary>
        /// <returns></returns>
        public List<VolumeLengthCategoryObject> GetVolumeLengthCategoryList()
        {
            var d = new List<VolumeLengthCategoryObject>();
            // GetAssortments does not read VolumeLengthCategory and always sets VolumeType to
            // IntendedLength, so the choice made from this list does not reach the Assortment.
            d.Add(new VolumeLengthCategoryObject() { Name = "Enl längdklass", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeLengthCategoryType.LengthasdefinedinLengthClasses });
            d.Add(new VolumeLengthCategoryObject() { Name = "Kapad längd", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeLengthCategoryType.Physicallengthcm });
            d.Add(new VolumeLengthCategoryObject() { Name = "Avr nedåt till närmsta dm", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule });
            d.Add(new VolumeLengthCategoryObject() { Name = "Avr till närmsta dm-mitt", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeLengthCategoryType.Roundedtonearestmiddm });

            return d;
        }

        /// <summary>
        /// Get list of limitation category objects.
        /// 
        /// Masternameida: 
        /// <see cref="EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Nolimitation">
        /// masterFieldID="0" 
        /// 
        /// <see cref="EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Totalnumberquantityperproduct">
        /// masterFieldID="1"
        /// 
        /// <see cref="EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Totalvolumem3perproduct">
        /// masterFieldID="2"
        /// 
        /// <see cref="EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Numberperdiameterclassperproduct">
        /// masterFieldID="3" 
        /// 
        /// <see cref="EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Volumeperdiameterclassperproduct">
        /// masterFieldID="4"
        /// 
        /// <see cref="EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Numberperlengthclassperproduct">
        /// masterFieldID="5"
        /// 
        /// <see cref="EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Volumeperlengthclassperproduct">
        /// masterFieldID="6"
        /// 
        /// <see cref="EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies">
        /// masterFieldID="7"
        /// 
        /// <see cref="EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies">
        /// masterFieldID="8"
        /// </summary>
        /// <returns></returns>
        public List<LimitationCategoryObject_v2p1> GetLimitationCategoryList()
        {
            // Entries are ordered by display name, not by the masterFieldID order given in the
            // summary.
            var d = new List<LimitationCategoryObject_v2p1>();
            d.Add(new LimitationCategoryObject_v2p1() { Name = "Ingen begränsning", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Nolimitation });
            d.Add(new LimitationCategoryObject_v2p1() { Name = "Antal per cell", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies });
            d.Add(new LimitationCategoryObject_v2p1() { Name = "Antal per diaklass", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Numberperdiameterclassperproduct });
            d.Add(new LimitationCategoryObject_v2p1() { Name = "Antal per längdklass", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Numberperlengthclassperproduct });
            d.Add(new LimitationCategoryObject_v2p1() { Name = "Antal per produkt", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Totalnumberquantityperproduct });
            d.Add(new LimitationCategoryObject_v2p1() { Name = "Vol per produkt", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Totalvolumem3perproduct });
            d.Add(new LimitationCategoryObject_v2p1() { Name = "Vol per cell", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies });
            d.Add(new LimitationCategoryObject_v2p1() { Name = "Vol per diaklass", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Volumeperdiameterclassperproduct });
            d.Add(new LimitationCategoryObject_v2p1() { Name = "Vol per längdklass", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Volumeperlengthclassperproduct });

            return d;
        }

        /// <summary>
        /// Get list of limitation result objects
        /// </summary>
        /// <returns></returns>
        public List<LimitationResultObject_v2p1> GetLimitationResultList()
        {
            var d = new List<LimitationResultObject_v2p1>();
            // GetAssortments maps these three results to NoAction, StopProductionAndSetZeroPrice
            // and StopProduction respectively.
            d.Add(new LimitationResultObject_v2p1() { Name = "Ingen åtgärd", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationResultType.Noaction });
            d.Add(new LimitationResultObject_v2p1() { Name = "Stoppa produktion", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs });
            d.Add(new LimitationResultObject_v2p1() { Name = "Endast manuella kap", value = EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed });

            return d;
        }


        /// <summary>
        /// Get a list of all assortments in the file.
        /// </summary>
        /// <returns></returns>
        public List<Assortment> GetAssortments()
        {
            // Assortments are built from the definitions in array order. If any definition fails
            // to parse, the exception propagates and no list is returned.
            List<Assortment> assortments = new List<Assortment>();
            // A document without a definition array yields an empty list, but a null document
            // throws.
            if (m_ProductInstruction.ProductDefinition != null)
            {
                // AssortmentId is a 1-based position in the array, not a value read from the file.
                // For example, the third definition gets 3.
                int count = 1;
                foreach (var product in m_ProductInstruction.ProductDefinition)
                {
                    // Item and all its sub-objects used below (CuttingWindowDefinition,
                    // DiameterDefinition, LengthDefinition and so on) must be non-null, or a
                    // NullReferenceException stops the whole conversion.
                    EvdaNix.Schema.StanForD.StanForD2010.V2p1.ClassifiedProductDefinitionProductInstructionType cp = product.Item;

                    Assortment a = new Assortment();
                    a.AssortmentId = count++;
                    a.AssortmentName = cp.ProductName;
                    a.AssortmentIdentity = cp.ProductInfo;
                    a.ProductGroupName = cp.ProductGroupName;
                    // The product code and ProductUserId both take the same ProductUserID value.
                    a.AssortmentCode = product.ProductUserID.Value;
                    a.ProductUserId = product.ProductUserID.Value;

                    // The species index is always 0. Only the species code comes from the
                    // definition.
                    a.SpeciesIndex = 0;
                    a.SpecieCode = cp.SpeciesGroupUserID.Value;

                    // Optional limits are parsed only when present. Int32.Parse throws
                    // FormatException on values like "12.5" or "", so these fields must hold whole
                    // numbers.
                    if (cp.CuttingWindowDefinition.LowerLengthLimit != null)
                        a.CutWindowLowerLimit = Int32.Parse(cp.CuttingWindowDefinition.LowerLengthLimit);

                    if (cp.CuttingWindowDefinition.UpperLengthLimit != null)
                        a.CutWindowUpperLimit = Int32.Parse(cp.CuttingWindowDefinition.UpperLengthLimit);

                    if (cp.DiameterDefinition.DiameterMAXButt != null)
                        a.MaxRootDiameter = Int32.Parse(cp.DiameterDefinition.DiameterMAXButt);

                    if (cp.DiameterDefinition.DiameterMINTop != null)
                        a.MinTopDiameter = Int32.Parse(cp.DiameterDefinition.DiameterMINTop);

                    // The flag is the inverse of DiameterUnderBark: a class measured under bark
                    // gives PriceIncludingBark false.
                    a.PriceIncludingBark = !cp.DiameterDefinition.DiameterClasses.DiameterUnderBark;

                    if (cp.DiameterDefinition.DiameterClasses.DiameterClassMAX != null)
                        a.MaxDiameter = Int32.Parse(cp.DiameterDefinition.DiameterClasses.DiameterClassMAX);

                    if (cp.DiameterDefinition.DiameterTopPosition != null)
                        a.TopDiameterPosition = Int32.Parse(cp.DiameterDefinition.DiameterTopPosition);

                    if (cp.LengthDefinition.LengthClassMAX != null)
                        a.MaxLength = Int32.Parse(cp.LengthDefinition.LengthClassMAX);

                    // Diameter classes are added in file order, and each one's lower limit is
                    // stored at the matching index. The matrix column count therefore equals the
                    // number of DiameterClass elements.
                    int diaClass = 0;
                    foreach (var d in cp.DiameterDefinition.DiameterClasses.DiameterClass)
                    {
                        a.PriceMatrix.AddDiameterClass();
                        a.PriceMatrix.SetDiameter(diaClass, Int32.Parse(d.DiameterClassLowerLimit));
                        diaClass++;
                    }

                    int lkIdx = 0;
                    // The assortment is added before its remaining fields are set. Because the
                    // list holds a reference, the later assignments still show up in the returned
                    // list.
                    assortments.Add(a);
                    foreach (var l in cp.LengthDefinition.LengthClass)
                    {
                        a.PriceMatrix.AddLengthClass();
                        a.PriceMatrix.SetLength(lkIdx, Int32.Parse(l.LengthClassLowerLimit));
                        lkIdx++;
                    }

                    // Only DistributionCategory Main maps to 1. Every other category maps to 2.
                    if (cp.LengthDistributionDefinition.DistributionCategory == EvdaNix.Schema.StanForD.StanForD2010.V2p1.DistributionCategoryType.Main)
                    {
                        a.DistributionType = 1;
                    }
                    else
                    {
                        a.DistributionType = 2;
                    }
                    // The tolerance type is always Percent, and MAXDeviation is copied as a double
                    // without conversion.
                    a.ToleranceType = ToleranceTypes.Percent;
                    a.DistributionMaxDeviation = (double)cp.LengthDistributionDefinition.MAXDeviation;

                    // Each limitation category maps to a scope (diameter class, length class, cell
                    // or total) plus a volume-or-count flag. Any other category, including
                    // Nolimitation, gives NoLimitation counted by number.
                    switch (cp.LimitationDefinition.LimitationCategory)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Volumeperdiameterclassperproduct:
                            a.LimitationType = LimitationType.InDiameterClass;
                            a.LimitationAsVolume = true;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Numberperdiameterclassperproduct:
                            a.LimitationType = LimitationType.InDiameterClass;
                            a.LimitationAsVolume = false;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Volumeperlengthclassperproduct:
                            a.LimitationType = LimitationType.InLengthClass;
                            a.LimitationAsVolume = true;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Numberperlengthclassperproduct:
                            a.LimitationType = LimitationType.InLengthClass;
                            a.LimitationAsVolume = false;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Volumepercelllogsizeclassperproductandtreespecies:
                            a.LimitationType = LimitationType.PerCell;
                            a.LimitationAsVolume = true;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Numberpercelllogsizeclassperproductandtreespecies:
                            a.LimitationType = LimitationType.PerCell;
                            a.LimitationAsVolume = false;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Totalvolumem3perproduct:
                            a.LimitationType = LimitationType.Total;
                            a.LimitationAsVolume = true;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationCategoryType.Totalnumberquantityperproduct:
                            a.LimitationType = LimitationType.Total;
                            a.LimitationAsVolume = false;
                            break;
                        default: // "NoLimitation"

                            a.LimitationType = LimitationType.NoLimitation;
                            a.LimitationAsVolume = false;
                            break;
                    }

                    // The "only manually bucked logs allowed" result maps to StopProduction, and
                    // the "including manual bucking" result maps to StopProductionAndSetZeroPrice.
                    // Any other result gives NoAction.
                    switch (cp.LimitationDefinition.LimitationResult)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationResultType.Productionisstoppedforbiddentobucklogsonlymanuallybuckedlogsallowed:
                            a.LimitationAction = LimitationActionEnum.StopProduction;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.LimitationResultType.Productionisstoppedforbiddentobucklogsincludingmanualbuckingoflogs:
                            a.LimitationAction = LimitationActionEnum.StopProductionAndSetZeroPrice;
                            break;
                        default:
                            a.LimitationAction = LimitationActionEnum.NoAction;
                            break;
                    }

                    // ManualFreeBuck takes precedence over TopLogFreeBuck. When neither is set,
                    // FreeCutType is not assigned here.
                    if (cp.ManualFreeBuck)
                        a.FreeCutType = 1;
                    else if (cp.TopLogFreeBuck)
                        a.FreeCutType = 2;

                    // Skapa graderna genom att gå igenom indexen i GardeOut, och lägga till 2 upphöjt till grade ordningstalet enligt följande "for" loop.
                    int grade = 0;
                    // Grade n sets bit n-1. For example, grades "1" and "3" give 1 | 4 = 5. Grades
                    // of 0 or less are skipped, repeated grades do not change the mask, and a null
                    // list gives Quality 0.
                    if (cp.PermittedGradesDefinition.PermittedGradeNumber != null)
                    {
                        foreach (string g in cp.PermittedGradesDefinition.PermittedGradeNumber)
                        {
                            int iGrade = Int32.Parse(g);
                            if (iGrade > 0)
                                grade = grade | ((int)(Math.Pow(2, (double)(iGrade - 1))));
                        }
                    }

                    a.Quality = grade;

                    // A missing butt tolerance defaults to 20. The top tolerance below uses the
                    // same default.
                    if (cp.PermittedGradesDefinition.GradeToleranceButt != null)
                        a.ToleraceAtQualityLimitRoot = Int32.Parse(cp.PermittedGradesDefinition.GradeToleranceButt);
                    else
                        a.ToleraceAtQualityLimitRoot = 20;

                    if (cp.PermittedGradesDefinition.GradeToleranceTop != null)
                        a.ToleraceAtQualityLimitTop = Int32.Parse(cp.PermittedGradesDefinition.GradeToleranceTop);
                    else
                        a.ToleraceAtQualityLimitTop = 20;

                    // VolumeType is fixed whatever the definition's volume length category is.
                    a.VolumeType = VolumeTypes.IntendedLength;//Enl längdklass

                    // Each diameter category maps to its own price type, and any unlisted value
                    // falls back to m3s, the same as Alldiameterssolidvolume.
                    switch (cp.PriceDefinition.VolumeDiameterCategory.Value)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeDiameterCategoryType.CalculatedEstonianmid:
                            a.PriceType = PriceTypes.m3sEST;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeDiameterCategoryType.Mid:
                            a.PriceType = PriceTypes.m3sm;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeDiameterCategoryType.Top:
                            a.PriceType = PriceTypes.m3to;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeDiameterCategoryType.Alldiameterssolidvolume:
                            a.PriceType = PriceTypes.m3s;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.VolumeDiameterCategoryType.CalculatedNorwegianmid:
                            a.PriceType = PriceTypes.m3sNO;
                            break;
                        default:
                            a.PriceType = PriceTypes.m3s;
                            break;
                    }

                    // The three known conditions map one to one, and any other value becomes
                    // Never.
                    switch (cp.ProductCondition)
                    {
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductConditionType.Buckalways:
                            a.BuckingCondition = BuckingConditions.Always;
                            break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductConditionType.Buckbuttlogonly:
                            a.BuckingCondition = BuckingConditions.Only_on_butt_log;
                                break;
                        case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductConditionType.Donotbuckbuttlog:
                            a.BuckingCondition = BuckingConditions.Never_on_butt_log;
                                break;
                        default:
                            a.BuckingCondition = BuckingConditions.Never;
                            break;
                    }

                    // Matrix items are read in row-major order, length class outer and diameter
                    // class inner, so item index = lk × diameterClassCount + dk. For example, with
                    // 3 diameter classes, item 4 is lk 1, dk 1. Fewer items than lengths ×
                    // diameters throws IndexOutOfRangeException.
                    int iProductMatrix = 0;
                    for (int lk = 0; lk < cp.LengthDefinition.LengthClass.Length; lk++)
                    {
                        for (int dk = 0; dk < cp.DiameterDefinition.DiameterClasses.DiameterClass.Length; dk++)
                            {
                            EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductMatrixItemType p = cp.ProductMatrixes.ProductMatrixItem[iProductMatrix];
                            
                            // Limitation, price and distribution must all be integer strings,
                            // because each one is parsed with Int32.Parse.
                            a.PriceMatrix.SetLimitationValue(lk, dk, Int32.Parse(p.Limitation));
                            a.PriceMatrix.SetPriceValue(lk, dk, Int32.Parse(p.Price));
                            a.PriceMatrix.SetDistributionValue(lk, dk, Int32.Parse(p.Distribution));
                            
                            iProductMatrix++;
                        }
                    }
                }
            }
            return assortments;
        }

        /// <summary>
        /// Check if there is any products missing
        /// </summary>
        /// <param name="oinFile">Name and path of oin-file</param>
        /// <returns></returns>
        public bool LoadProductsFromOin(string oinFile)
        {

            string path = Directory.GetParent(oinFile).FullName;

            // The object instruction is opened from the given path, and its product list drives
            // the search below.
            ObjectInstructionInterface_v2p1 oio = new ObjectInstructionInterface_v2p1();
            oio.OpenObjectInstruction_v2p1(oinFile);

            var products = oio.GetProductList();

            foreach (var product in products)
            {
                bool isFound = false;
                // The .pin files in the directory are listed again for every product, and they are
                // searched in the order that GetFiles returns them.
                FileInfo[] files = Directory.GetParent(oinFile).GetFiles("*.pin");


                foreach (var f in files)
                {
                    ProductInstructionInterface_v2p1 pii = new ProductInstructionInterface_v2p1();
                    // Each .pin file is loaded into a separate instance, so the loads do not
                    // disturb this instance's document.
                    pii.LoadProductDefinitionFile(f.FullName);
                    // Files with no definitions are skipped before GetProduct runs, because
                    // GetProduct would otherwise fail on a null array.
                    var pinProduct = pii.NumberOfProductDefinitions == 0 ? null : pii.GetProduct(product);
                    if (pinProduct != null)
                    {
                        // The first matching file wins, and its definition object is appended to
                        // this document. There is no check for an ID already present, so calling
                        // this twice adds the same products again.
                        AddProduct(pinProduct);
                        isFound = true;
                        break;
                    }

                }
                if (!isFound)
                {
                    // The search stops at the first product not found in any file. Products added
                    // before that point stay in the document.
                    throw new Exception("Product missing");
                }
            }

            // The method either returns true or throws, so a false result never occurs.
            return true;
        } 

        /// <summary>
        /// Add a new product to the defintion and create product array if it does not exist
        /// </summary>
        /// <param name="product"></param>
        public void AddProduct(EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionProductInstructionType product)
        {
            // A document created here has no header or units, unlike one built by
            // InitProductInstructionHeader.
            if (m_ProductInstruction == null)
                m_ProductInstruction = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductInstructionType();


            if (m_ProductInstruction.ProductDefinition == null)
            {
                // The first product starts a one-element array.
                EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionProductInstructionType[] productArray = new EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionProductInstructionType[] { product };
                m_ProductInstruction.ProductDefinition = productArray;
            }
            else
            {

                // Arrays cannot grow, so each call copies the existing entries into a new array
                // one element longer. The selected definition still points into the old array's
                // objects, which are the same instances.
                var l = m_ProductInstruction.ProductDefinition.ToList();
                l.Add(product);
                m_ProductInstruction.ProductDefinition = l.ToArray();
            }

        }

        /// <summary>
        /// Retrieve a specific product using UID as identifier
        /// </summary>
        /// <param name="productUserID"></param>
        /// <returns></returns>
        public EvdaNix.Schema.StanForD.StanForD2010.V2p1.ProductDefinitionProductInstructionType GetProduct(string productUserID)
        {
            // A null definition array throws NullReferenceException, which is why
            // LoadProductsFromOin checks the count first.
            foreach (var p in m_ProductInstruction.ProductDefinition)
            {
                // The comparison is exact and case-sensitive, and with duplicate IDs the first
                // match is returned.
                if (p.ProductUserID.Value == productUserID)
                {
                    return p;
                }
            }
            // Null means no definition has that ProductUserID.
            return null;
        }

        /// <summary>
        /// Retriece U-ID of species
        /// </summary>
        /// <returns></returns>
        public List<string> GetSpecieList()
        {
            // Collects species group IDs without duplicates, in the order they are first seen.
            // Contains is a linear scan, so the cost grows with the square of the number of
            // distinct species.
            List<string> species = new List<string>();
            foreach (var p in m_ProductInstruction.ProductDefinition)
            {
                // Every definition must have an Item with a SpeciesGroupUserID, or this throws.
                string s = p.Item.SpeciesGroupUserID.Value;
                if (!species.Contains(s))
                    species.Add(s);
            }
            return species;
        }
    }

    #endregion

}
