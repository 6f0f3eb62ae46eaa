/*
 * Holds the variables of a StanForD production file and answers queries on them by variable and
 * type number. SetVariable takes parsed raw variables one at a time and routes each one, by its
 * variable number and then its type number, into a typed field named after that pair. The raw list
 * in mVariabelLista stays searchable through the Sok, Initierad and HamtaStanford methods.
 * Accessors such as HamtaTradslagsNamn and HamtaSortimentnamn read the typed fields, guard them
 * with VariabelKontroll and compute flat indexes into per-species assortment lists. Read errors
 * and old-variable warnings collect in one shared message list, while static helpers format
 * StanForD date strings and build '#'-separated identifiers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using EvdaNix.Extensions;
using EvdaNix.Schema.StanForD;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Represents a StanForD file (.fil)
    /// Used to store forwarder production data for timber harvesting
    /// </summary>
    /// <remarks>The variables are defined and used after SKOGFORSK definition StanForD version 2.2<br/>
    /// The ClearMessages function should (MUST) be called before running any other member functions.<br/>
    /// After calling the ClearMessages function the List of messages can be created and referenced via Messages (r/o)<br/> 
    /// To check if there were any errors use the function FelVidInläsning<br/>
    /// One should check that the file is read in without errors before calling the other functions.
    /// </remarks>
    public class StanForDFil
    {
        /// <summary>
        /// Read-only view of mFilGodkand. Within this class that flag is set only by its field
        /// initializer.
        /// </summary>
        public bool FilGodkand => mFilGodkand; // True as default, set to false if any error detected at an early state.

        /// <summary>
        /// Builds an object with no variable fields set. mFilGodkand starts true and mMessageList
        /// is the instance created by its field initializer; values arrive later through
        /// SetVariable.
        /// </summary>
        public StanForDFil()
        { }

        /// <summary>
        /// Creates list of variables used in the file, used by the validation tool
        /// </summary>
        /// <returns>List of variables used in the file</returns>
        public List<string> GetFellista()
        {
            List<string> fellistan = new List<string>();

            return fellistan;
        }

        /// <summary>
        /// Hands out the Messages collection of the shared message list, the same list that
        /// SetVariable and the variable constructors write to.
        /// </summary>
        public List<StandForDNETMessage> Messages
        {
            get { return mMessageList.Messages; }
        }

        public void ClearMessages()
        {
            // Calls ClearMessages on the existing list object instead of assigning a new one, so
            // mMessageList keeps the reference already passed to variable constructors.
            mMessageList.ClearMessages();
        }

        public bool FelVidInläsning
        {
            // Extra coding this way to allow for easier changes in the future.
            get
            {
                // Returns whatever HasMessages reports. SetVariable puts both
                // WARNING_USING_OLD_VARIABLE and ERROR_READING_VARIABLE entries into this same
                // list, so whether warnings count as read errors is decided by HasMessages.
                return mMessageList.HasMessages;
            }
        }

        /// <summary>
        /// Returns the first value of variable 2 type 1 without a VariabelKontroll guard, so
        /// SetVariable must already have assigned AptId_2t1 before this is called.
        /// </summary>
        public string ApteringsIdentitet()
        {
            return AptId_2t1[0];
        }

        /// <summary>
        /// Same as ApteringsIdentitet but for type 2 of variable 2; it is also unguarded, so
        /// AptId_2t2 must be set.
        /// </summary>
        public string ApteringsNamn()
        {
            return AptId_2t2[0];
        }

        /// <summary>
        /// The species count is the first value of variable 111 type 1. HamtaTradslagsNamn and the
        /// assortment accessors use the same value as their upper bound; this read has no guard, so
        /// NumTreeSpec_111t1 must be set.
        /// </summary>
        public int HamtaAntalTrsl()
        {
            return NumTreeSpec_111t1[0];
        }

        /// <summary>
        /// Chooses the save date in a fixed order. It uses the typed field for variable 12 type 4
        /// when SetVariable assigned it, otherwise the first raw variable found among 12/3, 12/2
        /// and 12/1. The first value of the chosen source is formatted by KonverteraStanfordDatum,
        /// and with no usable source the current local time is returned as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public string HamtaSpardatum()
        {
            // A non-null field is used even when its first value is blank; KonverteraStanfordDatum
            // then substitutes the current time for that blank value.
            if (DateSaved_12t4 != null)
            {
                return KonverteraStanfordDatum(DateSaved_12t4[0]);
            }

            // SokStanfordVariabel searches the raw list, so it still finds these older type
            // numbers. For them SetVariable only logs a warning and keeps no field.
            StanfordVariabel sf_var = SokStanfordVariabel(12, 3);
            if (sf_var == null)
            {
                sf_var = SokStanfordVariabel(12, 2);
                if (sf_var == null)
                {
                    sf_var = SokStanfordVariabel(12, 1);
                }
            }
            // A raw variable found with this number and type that is numeric, or that has no
            // values, is skipped and the method falls through to the current time.
            if (sf_var != null && !sf_var.ArNumerisk)
            {
                if (sf_var.AlfaNumeriskVardeLista.Count > 0)
                {
                    return KonverteraStanfordDatum(sf_var.AlfaNumeriskVardeLista[0]);
                }
            }
            // Fallback when neither the typed field nor any older raw type supplies a value.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Takes a 1-based species number, unlike the 0-based trsl of HamtaAntalSortiment and the
        /// assortment accessors. Example: with a species count of 3, trsl = 3 becomes index 2 and
        /// returns the third name, while trsl = 4 becomes 3, fails the count check and returns an
        /// empty string.
        /// </summary>
        public string HamtaTradslagsNamn(int trsl)
        {
            --trsl;
            // Checking NumTreeSpec_111t1 first also makes sure the count variable exists before
            // its count is read.
            if (!VariabelKontroll(NumTreeSpec_111t1))
            {
                return string.Empty;
            }
            if (trsl >= NumTreeSpec_111t1[0])
            {
                return string.Empty;
            }

            // The names list is checked on its own, against its Length, so a list holding fewer
            // names than the count states gives an empty string instead of reading past its end.
            if (VariabelKontroll(TreeSpec_120t1) && trsl < TreeSpec_120t1.Length)
            {
                return TreeSpec_120t1[trsl];
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the assortment count stored at 0-based position trsl of variable 116 type 1. The
        /// guard compares trsl with the first stored value of that same variable, and a failed
        /// guard or a missing or empty variable gives 0. Example: stored counts 3, 4 and 2 with
        /// trsl = 1 give 4, because 1 &lt; 3.
        /// </summary>
        public int HamtaAntalSortiment(int trsl)
        {
            if (VariabelKontroll(NumAsst_116t1) && trsl < NumAsst_116t1[0])
            {
                return NumAsst_116t1[trsl];
            }

            return 0;
        }

        /// <summary>
        /// Returns the first value of variable 5 type 1, or the text N/A when VariabelKontroll
        /// finds that variable missing or without values.
        /// </summary>
        public string HamtaVariant()
        {
            if (VariabelKontroll(Variant_5t1))
            {
                return Variant_5t1[0];
            }
            return "N/A";
        }


        /// <summary>
        /// All three source variables must hold values, otherwise "N/A" is returned, as it is for a
        /// species or assortment past its count. The flat index adds the counts of the species
        /// before trsl and then adds sortiment. Example: counts 3, 4 and 2, trsl = 2 and
        /// sortiment = 1 give 3 + 4 + 1 = 8.
        /// </summary>
        public string HamtaSortimentnamn(int trsl, int sortiment)
        {
            // Here trsl and sortiment are both 0-based. The three VariabelKontroll checks make a
            // missing species count, missing assortment counts or a missing name list return N/A
            // instead of failing.
            if (VariabelKontroll(NumTreeSpec_111t1) && VariabelKontroll(NumAsst_116t1)
               && VariabelKontroll(AsstDescr_121t1))
            {
                // The || short-circuits, so NumAsst_116t1[trsl] is read only after trsl is known
                // to be below the species count. Example: with a count of 3, trsl = 3 returns N/A
                // without touching NumAsst_116t1.
                if (trsl >= NumTreeSpec_111t1[0] || sortiment >= NumAsst_116t1[trsl])
                {
                    return "N/A";
                }
                // Adds up the assortment counts of every species before trsl to find where this
                // species starts in the flat AsstDescr_121t1 list.
                int index = 0;
                for (int i = 0; i < trsl; i++)
                {
                    index += NumAsst_116t1[i];
                }
                index += sortiment; return AsstDescr_121t1[index];
            }
            return "N/A";
        }
        /// <summary>
        /// Uses the same bounds and flat index as HamtaSortimentnamn, but reads variable 121 type 2
        /// and returns N/A when a source is missing or out of range. Example: counts 3, 4 and 2
        /// with trsl = 1 and sortiment = 3 give index 3 + 3 = 6.
        /// </summary>
        public string HamtaSortimentkod(int trsl, int sortiment)
        {
            if (VariabelKontroll(NumTreeSpec_111t1) && VariabelKontroll(NumAsst_116t1)
               && VariabelKontroll(AsstDescr_121t2))
            {
                if (trsl >= NumTreeSpec_111t1[0] || sortiment >= NumAsst_116t1[trsl])
                {
                    return "N/A";
                }
                // Running sum of the counts before trsl. For trsl = 0 the loop body never runs, so
                // the index is just sortiment.
                int index = 0;
                for (int i = 0; i < trsl; i++)
                {
                    index += NumAsst_116t1[i];
                }
                index += sortiment; return AsstDescr_121t2[index];

            }
            return "N/A";
        }
        /// <summary>
        /// Uses the same index calculation as HamtaSortimentnamn. Missing variables give an empty
        /// string instead of "N/A".
        /// </summary>
        public string HamtaSortimentbeskrivning(int trsl, int sortiment)
        {
            if (VariabelKontroll(NumTreeSpec_111t1) && VariabelKontroll(NumAsst_116t1)
               && VariabelKontroll(AsstDescr_121t3))
            {
                // Only trsl is checked here, against how many counts NumAsst_116t1 holds
                // (AntalVarden), not against the species count. A failed check gives an empty
                // string, and sortiment goes into the index without a bound check.
                if (trsl >= NumAsst_116t1.AntalVarden())
                {
                    return "";
                }
                // Same start-of-species sum as in HamtaSortimentnamn. Example: counts 3, 4 and 2
                // with trsl = 2 start the index at 7.
                int index = 0;
                for (int i = 0; i < trsl; i++)
                {
                    index += NumAsst_116t1[i];
                }
                index += sortiment; return AsstDescr_121t3[index];

            }
            return "";
        }

        /// <summary>
        /// A string variable counts as present only when the reference is non-null and HasValues is
        /// true. The method is virtual, so a derived class can change what every guarded accessor
        /// treats as present.
        /// </summary>
        protected virtual bool VariabelKontroll(StrangVariabel s)
        {
            if (s != null && s.HasValues())
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Numeric overload with the same rule as the string one. HamtaTradslagsNamn,
        /// HamtaAntalSortiment and the assortment accessors go through it before reading counts.
        /// </summary>
        protected virtual bool VariabelKontroll(NumeriskVariabel s)
        {
            if (s != null && s.HasValues())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Name, information and explanation of attributes. Defines the machine manufacturer and type and serial number of the machine.
        /// </summary>
        /// <remarks>
        /// Variabelgruppens innehåll kan vara överskrifter, förklaringar osv. Variabelgruppen myckat inte för inläsning i skördaren, men
        /// är ett de minsta kraven och bör finnas med i alla produktionsfil
        /// </remarks>
        internal StrangVariabel FilTyp_1t2, FilTyp_1t3;
        /// <summary>
        /// Field names end in the variable and type numbers that SetVariable reads into them.
        /// FilTyp_1t4 is variable 1 type 4 and numeric, while types 2 and 3 of the same variable
        /// are strings.
        /// </summary>
        internal NumeriskVariabel FilTyp_1t4;
        /// <summary>
        /// Variable 2, types 1 and 2, read by ApteringsIdentitet and ApteringsNamn without a
        /// presence check.
        /// </summary>
        internal StrangVariabel AptId_2t1, AptId_2t2;
        internal StrangVariabel Maskinnr_3t1, Maskinnr_3t2;
        /// <summary>
        /// Assigned only when the incoming variable carries a numeric value list. Otherwise it
        /// keeps its previous value, which is null on a new object.
        /// </summary>
        internal NumeriskVariabel Maskintyp_3t3;
        internal StrangVariabel Maskintyp_3t5, Maskintyp_3t6, Maskintyp_3t7, Maskintyp_3t8;
        /// <summary>
        /// Variant_5t1 supplies HamtaVariant. Type 4 of variable 5 has no case in SetVariable and
        /// is not stored.
        /// </summary>
        internal StrangVariabel Variant_5t1, Variant_5t2, Variant_5t3, Variant_5t5;
        /// <summary>
        /// Variables 11, 12, 16 and 17 are stored only for type 4. Any other type number of these
        /// variables produces a WARNING_USING_OLD_VARIABLE message and no field.
        /// </summary>
        internal StrangVariabel ResetDate_11t4;
        /// <summary>
        /// First choice of HamtaSpardatum whenever it is non-null.
        /// </summary>
        internal StrangVariabel DateSaved_12t4;
        internal StrangVariabel StartDate_16t4;
        internal StrangVariabel EndDate_17t4;
        /// <summary>
        /// These string fields, and the buyer, vendor, subcontractor and contract fields below, are
        /// set to null when every incoming value is blank, so VariabelKontroll treats a blank-only
        /// variable as absent. SiteNo_21t5 is numeric and gets no such check.
        /// </summary>
        internal StrangVariabel SiteNo_21t1, SiteNo_21t2, SiteNo_21t3, SiteNo_21t4;
        internal NumeriskVariabel SiteNo_21t5;
        internal StrangVariabel Buyer_32t1, Buyer_32t2;
        internal StrangVariabel Vendor_33t1, Vendor_33t2, Vendor_33t3, Vendor_33t4, Vendor_33t5, Vendor_33t6;
        internal StrangVariabel SubCon_34t2, SubCon_34t3, SubCon_34t4, SubCon_34t5, SubCon_34t6;
        internal StrangVariabel ContrNo_35t1, ContrNo_35t2;

        /// <summary>
        /// Product code, name and description of attributes, diameter class variable for all tree species.
        /// </summary>
        internal NumeriskVariabel StamSpec_110t1, StamSpec_110t2;
        /// <summary>
        /// The first value is the number of tree species and bounds the species index in the name
        /// and assortment accessors.
        /// </summary>
        internal NumeriskVariabel NumTreeSpec_111t1;
        internal NumeriskVariabel NumBarkPar_112t1, NumBarkPar_112t2;
        internal NumeriskVariabel BarkPar_113t1, BarkPar_113t2, BarkPar_113t3, BarkPar_113t4;
        internal NumeriskVariabel BarkPar_113t7;
        /// <summary>
        /// Holds one assortment count per species, in species order. Summing the counts before a
        /// species gives where that species starts in the flat AsstDescr_121 lists.
        /// </summary>
        internal NumeriskVariabel NumAsst_116t1;
        internal NumeriskVariabel NumDiaCl_117t1;
        internal NumeriskVariabel NumLngthCl_118t1;
        /// <summary>
        /// Species names, read by HamtaTradslagsNamn with a 0-based index after it lowers its
        /// 1-based argument.
        /// </summary>
        internal StrangVariabel TreeSpec_120t1;
        /// <summary>
        /// Flat per-assortment lists grouped by species. Type 1 feeds HamtaSortimentnamn, type 2
        /// HamtaSortimentkod and type 3 HamtaSortimentbeskrivning, and all three use the same
        /// index.
        /// </summary>
        internal StrangVariabel AsstDescr_121t1, AsstDescr_121t2, AsstDescr_121t3, AsstDescr_121t4, AsstDescr_121t5, AsstDescr_121t6;
        internal NumeriskVariabel NumProdGrp_125t1;
        internal NumeriskVariabel ProdGrpNum_126t1;
        internal StrangVariabel ProdDescr_127t1;
        internal NumeriskVariabel NumStemType_122t1;
        internal NumeriskVariabel StemTypeNum_123t1;
        internal StrangVariabel StemTypeDescr_124t1, StemTypeDescr_124t2;
        internal NumeriskVariabel DiaGradLmt_131t1;
        internal StrangVariabel DiaClDes_131t2;
        internal NumeriskVariabel LwrLngthLmt_132t1;
        internal NumeriskVariabel Grade_141t1;
        internal NumeriskVariabel NumGradUsed_142t1;
        internal StrangVariabel GradDesig_143t1;

        /// <summary>
        /// Price, Cost, Reserve Values and Number of Years in Measure
        /// </summary>
        internal NumeriskVariabel PriceCat_161t1, PriceCat_161t2, PriceCat_161t3, PriceCat_161t4;

        /// <summary>
        /// Printable message
        /// </summary>
        internal StrangVariabel OptnlTxt_200t2;
        /// <summary>
        /// Variable 211 is stored only for type 2, and variable 212 only for type 1. Other types
        /// fall through SetVariable, which then returns false.
        /// </summary>
        internal NumeriskVariabel AntalForare_211t2;
        internal StrangVariabel Forarnamn_212t1;

        /// <summary>
        /// Number of stems sampled
        /// </summary>
        internal NumeriskVariabel AntalStammar_221t1;
        /// <summary>
        /// Variables 221 and 223 are each stored only for type 1.
        /// </summary>
        internal NumeriskVariabel AntalStammar_223t1;

        /// <summary>
        /// Number of stems completed
        /// </summary>
        internal NumeriskVariabel NumBnch_230t2, NumBnch_230t3;

        /// <summary>
        /// Number of stems in batch
        /// </summary>
        internal NumeriskVariabel Buntstammar_231t2, Buntstammar_231t3;

        /// <summary>
        /// Volume batch size
        /// </summary>
        internal NumeriskVariabel Buntvolym_246t2;
        /// <summary>
        /// Like the 230 and 231 fields, the 246 and 1246 bundle fields are built from the numeric
        /// values array alone, without being handed the message list.
        /// </summary>
        internal NumeriskVariabel Buntvolym_1246t2;
        internal NumeriskVariabel Buntvolym_246t3;
        internal NumeriskVariabel Buntvolym_1246t3;
        internal NumeriskVariabel Buntvolym_246t5;
        internal NumeriskVariabel Buntvolym_1246t5;
        internal NumeriskVariabel Buntvolym_246t8;
        internal NumeriskVariabel Buntvolym_246t9;
        internal NumeriskVariabel Buntvolym_246t4;
        internal NumeriskVariabel Buntvolym_1246t4;
        internal NumeriskVariabel Buntvolym_246t6;
        internal NumeriskVariabel Buntvolym_1246t6;
        internal NumeriskVariabel Buntvolym_246t7;
        internal NumeriskVariabel Buntvolym_1246t7;

        /// <summary>
        /// Stem Number
        /// </summary>
        internal NumeriskVariabel StemNum_270t1, StemNum_270t2, StemNum_270t3;

        /// <summary>
        /// Number of logs stem
        /// </summary>
        internal NumeriskVariabel NumLogs_290t1;

        /// <summary>
        /// Log Volume
        /// </summary>
        internal NumeriskVariabel LogVol_299t2, LogVol_299t3;
        /// <summary>
        /// Type 3 and types 5 to 12 of variable 291 each get their own field. A later occurrence of
        /// the same type replaces the earlier field.
        /// </summary>
        internal NumeriskVariabel TopDiaOb_291t3;
        internal NumeriskVariabel TopDiaOb_291t5, TopDiaOb_291t6, TopDiaOb_291t7;
        internal NumeriskVariabel TopDiaOb_291t8, TopDiaOb_291t9, TopDiaOb_291t10, TopDiaOb_291t11, TopDiaOb_291t12;
        internal NumeriskVariabel TopDiaUb_292t5;
        /// <summary>
        /// LogLngth_293t5 accumulates: the first variable 293 type 5 creates it, and each later one
        /// passes its numeric values to AddValues. Type 7 is replaced on each occurrence instead.
        /// </summary>
        internal NumeriskVariabel LogLngth_293t5;
        internal NumeriskVariabel LogLngth_293t7;

        /// <summary>
        /// Price matrix
        /// </summary>
        internal StrangVariabel PriceMatr_296t2, PriceMatr_296t3;
        /// <summary>
        /// Type 4 of variable 296 is numeric, while types 2 and 3 are strings.
        /// </summary>
        internal NumeriskVariabel PriceMatr_296t4;

        /// <summary>
        /// Stem Classified
        /// </summary>
        internal NumeriskVariabel DBHT_500t1, DBHT_500t2;
        /// <summary>
        /// Variable 501 is stored only for type 1, and variable 500 for types 1 and 2.
        /// </summary>
        internal NumeriskVariabel NumDbhCl_501t1;

        /// <summary>
        /// Coordinates
        /// </summary>        
        internal NumeriskVariabel CoordRef_520t1;
        /// <summary>
        /// Variables 520 and 521 are stored only for type 1, and 522 for types 1 to 5.
        /// </summary>
        internal NumeriskVariabel CoordType_521t1;
        internal NumeriskVariabel CoordStart_522t1;
        internal NumeriskVariabel CoordStart_522t2;
        internal NumeriskVariabel CoordStart_522t3;
        internal NumeriskVariabel CoordStart_522t4;
        internal NumeriskVariabel CoordStart_522t5;
        internal NumeriskVariabel Coord_523t1;
        internal NumeriskVariabel Coord_523t2;
        internal NumeriskVariabel Coord_523t3;
        internal NumeriskVariabel Coord_523t4;
        internal NumeriskVariabel Coord_523t5;
        /// <summary>
        /// Type 6 of variable 523 is the one string-typed member of the coordinate set; types 1 to
        /// 5, 7 and 8 are numeric.
        /// </summary>
        internal StrangVariabel Coord_523t6;
        internal NumeriskVariabel Coord_523t7;
        internal NumeriskVariabel Coord_523t8;

        /// <summary>
        /// Double scan section
        /// </summary>
        internal NumeriskVariabel NmDSec_530t1;
        /// <summary>
        /// Variable 531 mixes kinds: types 1 and 2 are strings and types 3 to 5 are numeric.
        /// </summary>
        internal StrangVariabel DSec_531t1, DSec_531t2;
        internal NumeriskVariabel DSec_531t3, DSec_531t4, DSec_531t5;
        /// <summary>
        /// Variable 605, types 1 and 2, both stored as strings.
        /// </summary>
        internal StrangVariabel Apteri_605t1, Apteri_605t2;
        /// <summary>
        /// Variable 660, types 1 and 2, both numeric.
        /// </summary>
        internal NumeriskVariabel StandAge_660t1;
        internal NumeriskVariabel StandAge_660t2;

        /// <summary>
        /// The expected value kind passed to KontrolleraTypning, where it is compared with the raw
        /// variable's ArNumerisk flag.
        /// </summary>
        protected enum Variabeltyper
        {
            Numerisk = 0,
            Alfanumerisk = 1
        }

        /// <summary>
        /// Raw variables searched by the Sok methods, StanfordVariabelInitierad,
        /// KontrolleraTypning, HamtaSpardatum and the HamtaStanford accessors. List.Find returns
        /// the first match, so when a number and type pair occurs more than once, only
        /// SokStanfordVariabler or the indexed overload reach the later copies.
        /// </summary>
        protected List<StanfordVariabel> mVariabelLista;

        protected bool mInlast; // This flag is set when instantiating a new object from a file.

        protected bool mFilGodkand = true; // Used to flag that the file is incorrect.
        /// <summary>
        /// Passed by reference to each StrangVariabel and NumeriskVariabel built from a raw
        /// variable, so their constructors record problems in the same list that Messages and
        /// FelVidInläsning read.
        /// </summary>
        protected StandForDNETMessageList mMessageList = new StandForDNETMessageList(); // Message capturing storage.   

        protected virtual void SattVariabler()
        {
            //Can be used to do settings after variables are known
        }

        /// <summary>
        /// Sets variablas based on stanford variable
        /// </summary>
        /// <param name="var">The variabel to be set</param>
        /// <returns></returns>
        protected virtual bool SetVariable(StanfordVariabel var)
        {
            // Dispatches on the variable number and then on the type number; each handled pair
            // stores its value in a field and returns true. Pairs with no case fall out of both
            // switches to the final return false, as do old date types once their warning is
            // logged. Most fields are replaced when the same pair arrives again, but 110/2, 290/1
            // and 293/5 add to the values already held.
            try
            {
                int varNr = var.VariabelNummer;
                switch (varNr)
                {
                    // Variable 1 accepts types 2 and 3 as strings and type 4 as numeric. Any other
                    // type breaks out, and the method returns false.
                    case 1:
                        switch (var.TypNummer)
                        {
                            case 2: FilTyp_1t2 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 3: FilTyp_1t3 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 4: FilTyp_1t4 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                        }

                        break;
                    case 2:
                        switch (var.TypNummer)
                        {
                            case 1: AptId_2t1 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 2: AptId_2t2 = new StrangVariabel(var, ref mMessageList);
                                return true;
                        }

                        break;
                    case 3:
                        switch (var.TypNummer)
                        { 
                            case 1:
                                Maskinnr_3t1 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 2:
                                Maskinnr_3t2 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 3:
                                // With a null numeric list the field is left untouched, yet the
                                // call still reports success, so the pair counts as handled
                                // without a value.
                                if(var.NumeriskVardeLista != null)
                                    Maskintyp_3t3 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 5:
                                Maskintyp_3t5 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 6:
                                Maskintyp_3t6 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 7:
                                Maskintyp_3t7 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 8:
                                Maskintyp_3t8 = new StrangVariabel(var,ref mMessageList);
                                return true;
                        }

                        break;
                        // Types 1, 2, 3 and 5 are stored; type 4 has no case and breaks out to
                        // return false.
                        case 5:
                            switch (var.TypNummer)
                            {
                                case 1:
                                    Variant_5t1 = new StrangVariabel(var, ref mMessageList);
                                    return true;
                                 case 2:
                                    Variant_5t2 = new StrangVariabel(var, ref mMessageList);
                                    return true;
                                 case 3:
                                    Variant_5t3 = new StrangVariabel(var, ref mMessageList);
                                    return true;
                                 case 5:
                                    Variant_5t5 = new StrangVariabel(var, ref mMessageList);
                                    return true;
                            }

                            break;
                             // Only type 4 is current here. Any other type of variables 11, 12, 16
                             // and 17 logs WARNING_USING_OLD_VARIABLE with its variable and type
                             // numbers and then reaches return false, while HamtaSpardatum can
                             // still read old types of variable 12 from the raw list.
                             case 11:
                                 switch (var.TypNummer)
                                 {
                                    case 4:
                                        ResetDate_11t4 = new StrangVariabel(var, ref mMessageList);
                                        return true;
                                    default:
                                        mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_USING_OLD_VARIABLE, var.VariabelNummer, var.TypNummer);
                                        break;
                                }
                               break;
                             case 12:
                                 switch (var.TypNummer)
                                 {
                                    case 4:
                                        DateSaved_12t4 = new StrangVariabel(var, ref mMessageList);
                                        return true;
                                    default:
                                        mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_USING_OLD_VARIABLE, var.VariabelNummer, var.TypNummer);
                                        break;
                                }
                               break;
                             case 16:
                                 switch (var.TypNummer)
                                 {
                                    case 4:
                                        StartDate_16t4 = new StrangVariabel(var, ref mMessageList);
                                        return true;
                                    default:
                                        mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_USING_OLD_VARIABLE, var.VariabelNummer, var.TypNummer);
                                        break;
                                }
                                 break;
                             case 17:
                                 switch (var.TypNummer)
                                 {
                                    case 4:
                                        EndDate_17t4 = new StrangVariabel(var, ref mMessageList);
                                        return true;
                                    default:
                                        mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_USING_OLD_VARIABLE, var.VariabelNummer, var.TypNummer);
                                        break;
                                }
                                 break;
                                 case 21:
                                     switch (var.TypNummer)
                                     {
                                         // The null test comes first, so Any and All are never
                                         // called on a null list. A list of only null, empty or
                                         // whitespace strings also nulls the field, which also
                                         // clears a value kept from an earlier occurrence of the
                                         // same pair.
                                         case 1:
                                            // Has no valid values, set to null
                                              if (var.AlfaNumeriskVardeLista == null 
                                                  || !var.AlfaNumeriskVardeLista.Any()
                                                  || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                  SiteNo_21t1 = null;
                                               else
                                                  SiteNo_21t1 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                         case 2:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 SiteNo_21t2 = null;
                                             else
                                                 SiteNo_21t2 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                         case 3:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 SiteNo_21t3 = null;
                                             else
                                                 SiteNo_21t3 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                         case 4:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 SiteNo_21t4 = null;
                                             else
                                                 SiteNo_21t4 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                         // Type 5 is numeric and is stored without the blank check
                                         // used for types 1 to 4.
                                         case 5:
                                             SiteNo_21t5 = new NumeriskVariabel(var, ref mMessageList);
                                             return true;
                                     }
                                     break;
                                 // Buyer types 1 and 2 follow the same blank-to-null rule as
                                 // variable 21.
                                 case 32:
                                     switch (var.TypNummer)
                                     {
                                         case 1:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 Buyer_32t1 = null;
                                             else
                                                 Buyer_32t1 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                         case 2:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 Buyer_32t2 = null;
                                             else
                                                 Buyer_32t2 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                     }

                                     break;
                                 // Vendor types 1 to 6 follow the same blank-to-null rule, each
                                 // writing only its own field.
                                 case 33:
                                     switch (var.TypNummer)
                                     {
                                         case 1:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 Vendor_33t1 = null;
                                             else
                                                 Vendor_33t1 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                         case 2:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 Vendor_33t2 = null;
                                             else
                                                 Vendor_33t2 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                         case 3:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 Vendor_33t3 = null;
                                             else
                                                 Vendor_33t3 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                         case 4:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 Vendor_33t4 = null;
                                             else
                                                 Vendor_33t4 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                         case 5:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 Vendor_33t5 = null;
                                             else
                                                 Vendor_33t5 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                         case 6:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 Vendor_33t6 = null;
                                             else
                                                 Vendor_33t6 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                     }
                                     break;
                                 // Variable 34 has no type 1 case, so that type breaks out to
                                 // return false. Types 2 to 6 use the blank-to-null rule.
                                 case 34:
                                     switch (var.TypNummer)
                                     {
                                         case 2:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 SubCon_34t2 = null;
                                             else
                                                 SubCon_34t2 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                         case 3:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 SubCon_34t3 = null;
                                             else
                                                 SubCon_34t3 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                         case 4:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 SubCon_34t4 = null;
                                             else
                                                 SubCon_34t4 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                         case 5:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 SubCon_34t5 = null;
                                             else
                                                 SubCon_34t5 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                         case 6:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 SubCon_34t6 = null;
                                             else
                                                 SubCon_34t6 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                     }
                                     break;
                                 // Contract types 1 and 2 use the blank-to-null rule as well.
                                 case 35:
                                     switch (var.TypNummer)
                                     {
                                         case 1:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 ContrNo_35t1 = null;
                                             else
                                                 ContrNo_35t1 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                         case 2:
                                             if (var.AlfaNumeriskVardeLista == null
                                                 || !var.AlfaNumeriskVardeLista.Any()
                                                 || var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                                 ContrNo_35t2 = null;
                                             else
                                                 ContrNo_35t2 = new StrangVariabel(var, ref mMessageList);
                                             return true;
                                     }
                                     break;
                   
                        // Type 1 is replaced on each occurrence, while type 2 collects values
                        // across occurrences.
                        case 110:
                         switch (var.TypNummer)
                        {
                             case 1:
                                 StamSpec_110t1 = new NumeriskVariabel(var, ref mMessageList);
                                 return true;
                             case 2:
                                 // The first occurrence builds the variable through the
                                 // constructor that takes the message list. Later occurrences pass
                                 // their values to AddValues on the existing object instead of
                                 // replacing it.
                                 if(StamSpec_110t2 == null)
                                     StamSpec_110t2 = new NumeriskVariabel(var, ref mMessageList);
                                 else
                                     StamSpec_110t2.AddValues(var.NumeriskVardeLista.ToArray());
                                 return true;
                        }
                         break;
                    // Only type 1 is kept, and its first value becomes the species count used by
                    // the accessors.
                    case 111:
                        if (var.TypNummer == 1)
                        {
                            NumTreeSpec_111t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }

                        break;
                    case 112:
                        switch (var.TypNummer)
                        {
                            case 1:
                                NumBarkPar_112t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 2:
                                NumBarkPar_112t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                        }

                        break;
                    case 113:
                        switch (var.TypNummer)
                        {
                            case 1:
                                BarkPar_113t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 2:
                                BarkPar_113t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 3:
                                BarkPar_113t3 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 4:
                                BarkPar_113t4 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 7:
                                BarkPar_113t7 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                        }

                        break;
                    // Only type 1 is kept; its values are the per-species assortment counts summed
                    // by the assortment accessors.
                    case 116:
                        if (var.TypNummer == 1)
                        {
                            NumAsst_116t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 117:
                        if (var.TypNummer == 1)
                        {
                            NumDiaCl_117t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 118:
                        if (var.TypNummer == 1)
                        {
                            NumLngthCl_118t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 120:
                        if (var.TypNummer == 1)
                        {
                            TreeSpec_120t1 = new StrangVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    // Types 1 to 6 are stored. Types 1 to 3 are the lists read by the three
                    // assortment accessors.
                    case 121:
                        switch (var.TypNummer)
                        {
                            case 1:
                                AsstDescr_121t1 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 2:
                                AsstDescr_121t2 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 3:
                                AsstDescr_121t3 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 4:
                                AsstDescr_121t4 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 5:
                                AsstDescr_121t5 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 6:
                                AsstDescr_121t6 = new StrangVariabel(var, ref mMessageList);
                                return true;
                        }
                        break;
                    
                    case 122:
                        if (var.TypNummer == 1)
                        {
                            NumStemType_122t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 123:
                        if (var.TypNummer == 1)
                        {
                            StemTypeNum_123t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 124:
                        switch (var.TypNummer)
                        {
                            case 1:
                                StemTypeDescr_124t1 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 2:
                                StemTypeDescr_124t2 = new StrangVariabel(var, ref mMessageList);
                                return true;
                        }
                        break;
                    case 125:
                            if (var.TypNummer == 1)
                            {
                                NumProdGrp_125t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;
                        case 126:
                            if (var.TypNummer == 1)
                            {
                                ProdGrpNum_126t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;
                        case 127:
                            if (var.TypNummer == 1)
                            {
                                ProdDescr_127t1 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;

                    case 131:
                        switch (var.TypNummer)
                        {
                            case 1:
                                DiaGradLmt_131t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 2:
                                DiaClDes_131t2 = new StrangVariabel(var, ref mMessageList);
                                return true;
                        }

                        break;
                        case 132:
                            if (var.TypNummer == 1)
                            {
                                LwrLngthLmt_132t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;
                        case 141:
                            if (var.TypNummer == 1)
                            {
                                Grade_141t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;
                        case 142:
                            if (var.TypNummer == 1)
                            {
                                NumGradUsed_142t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;
                        case 143:
                            if (var.TypNummer == 1)
                            {
                                GradDesig_143t1 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;
                        case 161:
                            //This definition of price and costs is used by both harvester and pwd-devices. Can be maximum 4 individual costs and 
                            //possibly 4 individual reserveValues. Each variabletyp gives the exact same description of values but units might differ.
                            switch (var.TypNummer)
                            {
                                case 1:
                                    PriceCat_161t1 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 2:
                                    PriceCat_161t2 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 3:
                                    PriceCat_161t3 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 4:
                                    PriceCat_161t4 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                            }
                            break;
                        case 200:
                            if (var.TypNummer == 2)
                            {
                                OptnlTxt_200t2 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;
                        case 211:
                            if (var.TypNummer == 2)
                            {
                                AntalForare_211t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;
                        case 212:
                            if (var.TypNummer == 1)
                            {
                                Forarnamn_212t1 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;
                        case 221:
                            if (var.TypNummer == 1)
                            {
                                AntalStammar_221t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;
                        case 223:
                            if (var.TypNummer == 1)
                            {
                                AntalStammar_223t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;
                        // The bundle counts are built from the numeric values array alone. A null
                        // NumeriskVardeLista throws here, and the catch blocks turn that into
                        // ERROR_READING_VARIABLE.
                        case 230:
                            switch (var.TypNummer)
                            {
                                case 2:
                                    NumBnch_230t2 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                                case 3:
                                    NumBnch_230t3 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                            }
                            break;
                        case 231:
                            switch (var.TypNummer)
                            {
                                case 2:
                                    Buntstammar_231t2 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                                case 3:
                                    Buntstammar_231t3 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                            }
                            break;
                        // Variable 246 accepts types 2 to 9, while 1246 below stops at type 7.
                        case 246:
                            switch (var.TypNummer)
                            {
                                case 2:
                                    Buntvolym_246t2 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                                case 3:
                                    Buntvolym_246t3 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                                case 4:
                                    Buntvolym_246t4 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                                case 5:
                                    Buntvolym_246t5 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                                case 6:
                                    Buntvolym_246t6 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                                case 7:
                                    Buntvolym_246t7 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                                case 8:
                                    Buntvolym_246t8 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                                case 9:
                                    Buntvolym_246t9 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                            }
                            break;
                        case 1246:
                            switch (var.TypNummer)
                            {
                                case 2:
                                    Buntvolym_1246t2 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                                case 3:
                                    Buntvolym_1246t3 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                                case 4:
                                    Buntvolym_1246t4 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                                case 5:
                                    Buntvolym_1246t5 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                                case 6:
                                    Buntvolym_1246t6 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                                case 7:
                                    Buntvolym_1246t7 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                    return true;
                            }
                            break;
                        case 270:
                            switch (var.TypNummer)
                            {
                                case 1:
                                    StemNum_270t1 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 2:
                                    StemNum_270t2 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 3:
                                    StemNum_270t3 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                            }
                            break;
                        case 290: //ett värde per tillhörande 291a och 293
                            if (var.TypNummer == 1)
                            {
                                // Appends on repeat occurrences, as LogLngth_293t5 does, so both
                                // collect values across all blocks instead of keeping only the
                                // last one.
                                if (NumLogs_290t1 == null)
                                    NumLogs_290t1 = new NumeriskVariabel(var, ref mMessageList);
                                else
                                    NumLogs_290t1.AddValues(var.NumeriskVardeLista.ToArray());
                                return true;
                            }
                            break;
                        // Type 4 of variable 291 has no case and breaks out to return false.
                        case 291:
                            switch (var.TypNummer)
                            {
                                case 3:
                                    TopDiaOb_291t3 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 5:
                                    TopDiaOb_291t5 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 6:
                                    TopDiaOb_291t6 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 7:
                                    TopDiaOb_291t7 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 8:
                                    TopDiaOb_291t8 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 9:
                                    TopDiaOb_291t9 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 10:
                                    TopDiaOb_291t10 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 11:
                                    TopDiaOb_291t11 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 12:
                                    TopDiaOb_291t12 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                            }
                            break;
                        // Variable 292 is kept only for type 5.
                        case 292:
                            if (var.TypNummer == 5)
                            {
                                TopDiaUb_292t5 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;
                        case 293:
                            switch (var.TypNummer)
                            {
                                case 5:
                                    // The first occurrence builds the field, and later ones append
                                    // their numeric values to it.
                                    if(LogLngth_293t5 == null)
                                        LogLngth_293t5 = new NumeriskVariabel(var, ref mMessageList);
                                    else
                                        LogLngth_293t5.AddValues(var.NumeriskVardeLista.ToArray());
                                    return true;
                                case 7:
                                    LogLngth_293t7 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                            }
                            break;
                        case 296:
                            switch (var.TypNummer)
                            {
                                case 2:
                                    PriceMatr_296t2 = new StrangVariabel(var, ref mMessageList);
                                    return true;
                                case 3:
                                    PriceMatr_296t3 = new StrangVariabel(var, ref mMessageList);
                                    return true;
                                case 4:
                                    PriceMatr_296t4 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                            }
                            break;
                        // Variable 299 is stored for types 2 and 3 only.
                        case 299:
                            switch (var.TypNummer)
                            {
                                case 2:
                                    LogVol_299t2 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 3:
                                    LogVol_299t3 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                            }
                            break;
                        case 500:
                            switch (var.TypNummer)
                            {
                                case 1:
                                    DBHT_500t1 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 2:
                                    DBHT_500t2 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                            }
                            break;
                        case 501:
                            if (var.TypNummer == 1)
                            {
                                NumDbhCl_501t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;
                        case 520:
                            if (var.TypNummer == 1)
                            {
                                CoordRef_520t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;
                        case 521:
                            if (var.TypNummer == 1)
                            {
                                CoordType_521t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;
                        // Each coordinate start type from 1 to 5 has its own numeric field.
                        case 522:
                            switch (var.TypNummer)
                            {
                                case 1:
                                    CoordStart_522t1 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 2:
                                    CoordStart_522t2 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 3:
                                    CoordStart_522t3 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 4:
                                    CoordStart_522t4 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 5:
                                    CoordStart_522t5 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                            }
                            break;
                        // Types 1 to 8 are accepted. Type 6 is built as a string, and the others
                        // are numeric.
                        case 523:
                            switch (var.TypNummer)
                            {
                                case 1:
                                    Coord_523t1 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 2:
                                    Coord_523t2 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 3:
                                    Coord_523t3 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 4:
                                    Coord_523t4 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 5:
                                    Coord_523t5 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 6:
                                    Coord_523t6 = new StrangVariabel(var, ref mMessageList);
                                    return true;
                                case 7:
                                    Coord_523t7 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 8:
                                    Coord_523t8 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;

                            }
                            break;
                        case 530:
                            if (var.TypNummer == 1)
                            {
                                NmDSec_530t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            }
                            break;
                        // The kind of field built depends on the type number: strings for 1 and 2,
                        // numeric for 3 to 5.
                        case 531:
                            switch (var.TypNummer)
                            {
                                case 1:
                                    DSec_531t1 = new StrangVariabel(var, ref mMessageList);
                                    return true;
                                case 2:
                                    DSec_531t2 = new StrangVariabel(var, ref mMessageList);
                                    return true;
                                case 3:
                                    DSec_531t3 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 4:
                                    DSec_531t4 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 5:
                                    DSec_531t5 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                            }
                            break;
                        case 605:
                            switch (var.TypNummer)
                            {
                                case 1:
                                    Apteri_605t1 = new StrangVariabel(var, ref mMessageList);
                                    return true;
                                case 2:
                                    Apteri_605t2 = new StrangVariabel(var, ref mMessageList);
                                    return true;
                            }
                            break;
                        case 660:
                            switch (var.TypNummer)
                            {
                                case 1:
                                    StandAge_660t1 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                                case 2:
                                    StandAge_660t2 = new NumeriskVariabel(var, ref mMessageList);
                                    return true;
                            }
                            break;
                }
            }
            catch (NullReferenceException)
            {
                // Both handlers log the same ERROR_READING_VARIABLE with the variable and type
                // numbers and swallow the exception. Execution then falls through to return false,
                // so one bad variable does not stop the caller from feeding the rest.
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, var.VariabelNummer, var.TypNummer);
            }
            catch
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, var.VariabelNummer, var.TypNummer);
            }

            // Reached for unhandled pairs, old date types and caught exceptions. The return value
            // alone does not tell these apart; the message list does.
            return false;
        }
        /// <summary>
        /// True when the raw list holds at least one variable with this number and type, whether or
        /// not it has values or SetVariable stored it in a field.
        /// </summary>
        public bool StanfordVariabelInitierad(int variabelNr, int typNr)
        {
            return SokStanfordVariabel(variabelNr, typNr) != null;
        }
        /// <summary>
        /// Requires AntalVarden to equal dimensionering exactly. Example: a variable with 4 values
        /// and dimensionering 3 gives false, and a missing variable also gives false.
        /// </summary>
        public bool StanfordVariabelInitieradMedDimensionering(int variabelNr, int typNr, int dimensionering)
        {
            StanfordVariabel sfVar = SokStanfordVariabel(variabelNr, typNr);
            if(sfVar != null)
            {
                if (sfVar.AntalVarden() == dimensionering)
                    return true;
                return false;
            }
            return false;
        }

        /// <summary>
        /// Searches the temporary list of StanForDVariabler for the variable with the given number.
        /// </summary>
        /// <param name="variabelNr">Number of the variable requested.</param>
        /// <param name="typNr">Number of type of the variable.</param>
        /// <returns>The requested variable.</returns>
        protected StanfordVariabel SokStanfordVariabel(int variabelNr, int typNr)
        {
            // List.Find returns the first variable whose number and type both match, or null when
            // none does.
            return mVariabelLista.Find((StanfordVariabel sv) => (sv.VariabelNummer == variabelNr && sv.TypNummer == typNr));
        }

        /// <summary>
        /// Method to be used when the found variable is known to have multiple instances (not for now).
        /// </summary>
        /// <param name="variabelNr"></param>
        /// <param name="typNr"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        protected StanfordVariabel SokStanfordVariabel(int variabelNr, int typNr, int index)
        {
            // Returns the match at position index among all matches. Example: with two matches,
            // index 1 returns the second and index 2 returns null.
            List<StanfordVariabel> svl = SokStanfordVariabler(variabelNr, typNr);
            if (svl.Count > index)
            {
                return svl[index];
            }
            return null;
        }

        /// <summary>
        /// Searches the temporary list of StanForDVariabler for all variables with the given number.
        /// </summary>
        /// <param name="variabelNr">Number of the variable requested.</param>
        /// <param name="typNr">Number of type of the variable. -1 for all types.</param>
        /// <returns>The requested variable.</returns>
        protected List<StanfordVariabel> SokStanfordVariabler(int variabelNr, int typNr)
        {
            // Example: variabelNr 121 with typNr -1 returns every raw 121 variable of any type, in
            // list order. No match gives an empty list, not null.
            return mVariabelLista.FindAll((StanfordVariabel sv) => (sv.VariabelNummer == variabelNr && (sv.TypNummer == typNr || typNr == -1)));
        }

        protected bool KontrolleraTypning(int variabelNr, int typNr, Variabeltyper typ)
        {
            // Only the first raw match is examined, and a missing variable gives false for either
            // typ.
            StanfordVariabel sv = mVariabelLista.Find((StanfordVariabel x) => (x.VariabelNummer == variabelNr && x.TypNummer == typNr));
            if (sv != null)
            {
                if (sv.ArNumerisk && typ == Variabeltyper.Numerisk)
                    return true;
                if (!sv.ArNumerisk && typ == Variabeltyper.Alfanumerisk)
                    return true;
                return false;
            }
            return false;
        }

        /// <summary>
        /// Used to fetch a String-variables value from a StanForD-file.
        /// </summary>
        /// <param name="variabelNr">The variables identifer number from the StanFord-file.</param>
        /// <param name="typNr">The variables data type from the StanFord-file.</param>
        /// <returns>The value of the variable.</returns>
        public string[] HamtaStanfordStrangVariabel(int variabelNr, int typNr)
        {
            // Callers always get an array back. A missing variable or a numeric one yields a
            // one-element array holding a message text instead of values, so a single-element
            // result has to be checked against those texts.
            StanfordVariabel sv = SokStanfordVariabel(variabelNr, typNr);

            if (sv != null)
            {
                if (!sv.ArNumerisk)
                    return sv.AlfaNumeriskVardeLista.ToArray();
                else
                    return (new string[] { "Den eftersökta variabeln är ej en strängvariabel!" });
            }
            return (new string[] { "Ingen variabel med det numret/typen hittades." });
        }

        /// <summary>
        /// Used to fetch a Numeric-variables value from a StanForD-file.
        /// </summary>
        /// <param name="variabelNr">The variables identifer number from the StanFord-file.</param>
        /// <param name="typNr">The variables data type from the StanFord-file.</param>
        /// <returns>The value of the variable.</returns>
        public int[] HamtaStanfordNumeriskVariabel(int variabelNr, int typNr)
        {
            // A missing variable and a non-numeric one both return the single value -1, which
            // callers cannot tell apart from a real stored -1.
            StanfordVariabel sv = SokStanfordVariabel(variabelNr, typNr);

            if (sv != null)
            {
                if (sv.ArNumerisk)
                    return sv.NumeriskVardeLista.ToArray();
                else
                    return (new int[] { -1 });
            }
            return (new int[] { -1 });
        }

        /// <summary>
        /// Can be used to get a copy of a variable for transport over program borders that only support
        /// unmanaged pointers.
        /// </summary>
        /// <param name="varNr">The Stanford variable id being requested.</param>
        /// <param name="typNr">The Stanford variable type being requested. </param>
        /// <returns>A StanfordVariabel object.</returns>
        public StanfordVariabel ExternalGetVariable(int varNr, int typNr)
        {
            // Returns the object found in the raw list, or null when no variable has this number
            // and type.
            return SokStanfordVariabel(varNr, typNr);
        }

        /// <summary>
        /// Converts standford datumsträng (ååååmmddtttt) eller (yymmddtttt) till DateTime. Ex. 200712061330 ->  (2007-12-06 13:30) eller 201008060000 -> (2010-08-06 00:00)
        /// </summary>
        /// <param name="datumStr">datumsträng</param>
        /// <returns>DateTime</returns>
        public static DateTime KonverteraStanfordDatumTillDateTime(string datumStr)
        {
            try
            {
                // The converted text is parsed with the current culture, since the provider is
                // null. DateTimeStyles.AssumeLocal marks the result as local time because the text
                // has no zone, and any parse failure yields DateTime.Now.
                return DateTime.Parse(KonverteraStanfordDatum(datumStr), null, DateTimeStyles.AssumeLocal);
            }
            catch (Exception)
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Converts a date from the StanForD format to "yyyy-mm-dd tt:mm:ss" format. Format ååååmmddtttt or yymmddtttt.
        /// </summary>
        /// <param name="stanfordSparDatum">The StanForD time string.</param>
        /// <returns>A new string with the YYYY-mm-dd tt:mm:ss format.</returns>
        protected static string KonverteraStanfordDatum(string stanfordSparDatum)
        {
            try
            {
                // Every part starts empty and is filled only by the branch that matches the input
                // length.
                var nyttDatum = "";
                var ar = "";
                var manad = "";
                var dag = "";
                var timmar = "";
                var minuter = "";
                var sekunder = "";

                // Empty or whitespace-only input returns the current time. A null argument throws
                // at Trim, and the catch below answers it with the current time.
                if (!stanfordSparDatum.Trim().Any())
                {
                    return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }

                // A 10-character value (yymmddtttt) gets "20" prepended, which makes it 12
                // characters long. It is then read by the else branch below as yyyyMMddHHmm.
                // Example: "0712061330" becomes "200712061330", which gives "2007-12-06 13:30".
                if (stanfordSparDatum.Length == 10)
                    stanfordSparDatum = stanfordSparDatum.Insert(0, "20");

                // More than 12 characters is read as yyyyMMddHHmmss, with seconds. Example:
                // 20071206133045 gives 2007-12-06 13:30:45. Characters after the fourteenth are
                // ignored, and a 13-character value throws at the seconds substring and lands in
                // the catch.
                if (stanfordSparDatum.Length > 12)
                {
                    ar = stanfordSparDatum.Substring(0, 4);
                    manad = stanfordSparDatum.Substring(4, 2);
                    dag = stanfordSparDatum.Substring(6, 2);
                    timmar = stanfordSparDatum.Substring(8, 2);
                    minuter = stanfordSparDatum.Substring(10, 2);
                    sekunder = stanfordSparDatum.Substring(12, 2);
                    nyttDatum = $"{ar}-{manad}-{dag} {timmar}:{minuter}:{sekunder}";
                }
                else
                {
                    // Twelve characters or fewer always give year, month and day; an 8-character
                    // value such as 20071206 gives just 2007-12-06. Shorter values, and lengths 9
                    // and 11, throw inside Substring and go to the catch.
                    ar = stanfordSparDatum.Substring(0, 4);
                    manad = stanfordSparDatum.Substring(4, 2);
                    dag = stanfordSparDatum.Substring(6, 2);

                    nyttDatum = $"{ar}-{manad}-{dag}";

                    // 12 characters (ååååmmddtttt) add hour and minute here; this branch never
                    // adds seconds.
                    if (stanfordSparDatum.Length > 8)
                    {
                        timmar = stanfordSparDatum.Substring(8, 2);
                        minuter = stanfordSparDatum.Substring(10, 2);
                        nyttDatum += $" {timmar}:{minuter}";
                    }
                }

                // The result has seconds only when the input had more than 12 characters, so its
                // shape can differ from the fallback's yyyy-MM-dd HH:mm:ss.
                return nyttDatum;
            }
            catch
            {
                // Any exception from the Substring cuts, or from a null argument, ends here.
                return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        /// <summary>
        /// Builds an identifier for row n: the 1-based row number, then the n-th entry of each
        /// list, each followed by '#'. Null or too-short lists add nothing, so later entries shift
        /// left. Example: n = 0 with lists [A, B], null and [C] gives 1#A#C#.
        /// </summary>
        protected static string GenerateUserIdV2(int n, params List<string>[] lists)
        {
            string ret;
            ret = $"{(n + 1)}#";
            foreach (List<string> list in lists)
            {
                ret += (list != null && list.Count > n ? list[n] + "#" : "");
            }
            return ret;
        }

        /// <summary>
        /// Joins two rows: n + 1, '#' and lists[0][n] with no trailing '#', followed directly by
        /// the first overload for row nn over the remaining lists. Example: n = 2, nn = 0, lists[0]
        /// = [x, y, z] and lists[1] = [p] gives 3#z1#p#. At least one list must be passed, because
        /// lists[0] is read without a length check.
        /// </summary>
        protected static string GenerateUserIdV2(int n, int nn, params List<string>[] lists)
        {
            string ret = $"{(n + 1)}#{(lists[0] != null && lists[0].Count > n ? lists[0][n] : "")}";
            // Clearing lists[0] makes the nested call skip it, because null lists add nothing.
            // When the caller passes its own array rather than separate arguments, that array's
            // first element is left null as well.
            lists[0] = null;
            // This call resolves to the first overload, because lists is an array and not an int.
            return ret + GenerateUserIdV2(nn, lists);
        }
    }
}
