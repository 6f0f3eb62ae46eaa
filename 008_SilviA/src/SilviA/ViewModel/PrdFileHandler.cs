/*
 * Opens one production file through PrdFil and turns its variables into bindable view-model state:
 * header values become string properties, and the per-species data becomes a SpecieList of Specie
 * objects, each holding AssortmentExtended items with a production matrix and totals. The
 * constructor does all reading in one pass through UpdateTotals. The private Get helpers turn a
 * species index and an assortment index into offsets within the flat multi-species arrays.
 * Afterwards, choosing an assortment or a report type makes LoadAssortmentInfoDataView rebuild the
 * grid in AssortmentInfoDataView and refresh DetailedProductGridVisibility. Missing count
 * variables raise exceptions that escape the constructor.
 */
namespace SilviA.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows;
    using EvdaNix.StanForD;
    using SilviA.Classes;

    /// <summary>
    /// Values are read from the file only while the object is being constructed. UpdateTotals is
    /// private and is called nowhere else in this class, so later changes to PrdFil are not
    /// reflected in these properties.
    /// </summary>
    public class PrdFileHandler : SilviA.Classes.EventHandlingHelperClass
    {
        #region Variables
        /// <summary>
        /// Parsed file, created once in the constructor; every variable read in this class goes
        /// through it.
        /// </summary>
        private PrdFil _prdFil;
        /// <summary>
        /// Created lazily by the SpecieList getter; UpdateTotals adds species through that
        /// property, so the first Add creates the list.
        /// </summary>
        private SpecieList _specieList;
        /// <summary>
        /// Backing fields for the header properties. UpdateTotals fills most of them from one
        /// variable each, for example Identity_2t1 from (2, 1). A field stays null when its
        /// variable is not initialised.
        /// </summary>
        string _Identity_2t1;
        string _Identity_2t2;
        string _MachineNo_var3t1;
        string _MachineNo_var3t2;
        string _Variant_5t1;
        /// <summary>
        /// Holds the translated display text chosen by the Nation setter, not the raw code that was
        /// passed in.
        /// </summary>
        string _Nation;
        /// <summary>
        /// The date fields hold yyyy-MM-dd strings converted by UpdateTotals; DateSaved holds
        /// whatever HamtaSpardatum returns, unchanged.
        /// </summary>
        string _ResetDate_11t4;
        string _DateSaved_12t4;
        string _StartDate_16t4;
        string _EndDate_17t4;
        string _SiteNo_21t1;
        string _SiteNo_21t2;
        string _SiteNo_21t3;
        string _SiteNo_21t4;
        string _SiteNo_21t5;
        /// <summary>
        /// Rebuilt by the ProductionDates getter on each read.
        /// </summary>
        string _ProductionDates;
        string _Org_31t1;
        string _Org_31t2;
        string _Org_31t3;
        string _Org_31t4;
        string _Buyer_32t1;
        string _Org_31t5;
        string _Vendor_33t1;
        string _Vendor_33t2;
        string _Vendor_33t3;
        string _Vendor_33t4;
        string _Vendor_33t5;
        string _Vendor_33t6;
        string _SubCon_34t2;
        string _SubCon_34t3;
        string _SubCon_34t4;
        string _SubCon_34t5;
        string _SubCon_34t6;
        string _ContractNo_35t1;
        string _ContractNo_35t2;
        string _filename;
        /// <summary>
        /// The assortment currently selected in the tree; a change rebuilds AssortmentInfoDataView.
        /// </summary>
        private AssortmentExtended _selectedTreeViewItem;
        /// <summary>
        /// Created lazily by the ReportTypeList getter.
        /// </summary>
        private PrdReportTypeList _reportTypeList;
        /// <summary>
        /// Null until the getter first defaults it to the first report type.
        /// </summary>
        private SilviA.Classes.IDValueObject _selectedReportType;
        /// <summary>
        /// The grid shown for the selected assortment; it is replaced as a whole, never edited in
        /// place.
        /// </summary>
        private DataView _assortmentInfoDataView;
        #endregion

        #region Constructor
        /// <summary>
        /// Order matters here: the file is parsed, UpdateTotals reads everything, and only then is
        /// Filename set. An exception from UpdateTotals, for example when count variable 116, 117
        /// or 118 is missing or inconsistent, leaves the constructor, so no half-built handler is
        /// returned.
        /// </summary>
        public PrdFileHandler(string filename)
        {
            _prdFil = new PrdFil(filename);

            this.UpdateTotals();

            // Reached only if UpdateTotals completed without throwing.
            Filename = filename;
        }
        #endregion Constructor

        /// <summary>
        /// Read-only access to the parsed file object this handler was built from.
        /// </summary>
        public PrdFil PrdFil { get { return _prdFil; } }
        /// <summary>
        /// Getter creates an empty list on first use. Setter replaces the list and raises change
        /// notification through SetProperty.
        /// </summary>
        public SpecieList SpecieList
        {
            get
            {
                if (_specieList == null)
                {
                    _specieList = new SpecieList();
                }
                return _specieList;
            }
            set
            {
                SetProperty(ref _specieList, value, "SpecieList");
            }
        }

        #region Privat Functions
        /// <summary>
        /// Reads the header variables, then builds one Specie per species. Per-assortment variables
        /// (121, 117, 118, 161, 232, 234, 236) are flat arrays covering all species in order, and
        /// startRowTn + j indexes them. The count of assortments per species comes from (116, 1).
        /// The species loop runs only when (111, 1) gives a non-zero count and (116, 1) is
        /// initialised. Missing (117, 1) or (118, 1), or a (116, 1) length that differs from the
        /// species count, throws.
        /// </summary>
        private void UpdateTotals()
        {
            // Each header read takes only element [0] of AlfaNumeriskVardeLista and is skipped
            // when the variable is not initialised, so the property keeps null.
            if (_prdFil.StanfordVariabelInitierad(2, 1))
                this.Identity_2t1 = _prdFil.ExternalGetVariable(2, 1).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(2, 2))
                this.Identity_2t2 = _prdFil.ExternalGetVariable(2, 2).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(3, 1))
                this.MachineNo_var3t1 = _prdFil.ExternalGetVariable(3, 1).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(3, 2))
                this.MachineNo_var3t2 = _prdFil.ExternalGetVariable(3, 2).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(5, 1))
                this.Variant_5t1 = _prdFil.ExternalGetVariable(5, 1).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(11, 4))
            {
                // The raw date text is parsed by StanForDFil and reformatted as yyyy-MM-dd; the
                // same pattern repeats for (16, 4) and (17, 4).
                DateTime dt = StanForDFil.KonverteraStanfordDatumTillDateTime(_prdFil.ExternalGetVariable(11, 4).AlfaNumeriskVardeLista[0]);
                this.ResetDate_11t4 = dt.ToString("yyyy-MM-dd");
            }

            // Read with no initialised check; the result is stored as returned.
            this.DateSaved_12t4 = _prdFil.HamtaSpardatum();

            if (_prdFil.StanfordVariabelInitierad(16, 4))
            {
                DateTime dt = StanForDFil.KonverteraStanfordDatumTillDateTime(_prdFil.ExternalGetVariable(16, 4).AlfaNumeriskVardeLista[0]);
                this.StartDate_16t4 = dt.ToString("yyyy-MM-dd");
            }

            if (_prdFil.StanfordVariabelInitierad(17, 4))
            {
                DateTime dt = StanForDFil.KonverteraStanfordDatumTillDateTime(_prdFil.ExternalGetVariable(17, 4).AlfaNumeriskVardeLista[0]);
                this.EndDate_17t4 = dt.ToString("yyyy-MM-dd");
            }

            if (_prdFil.StanfordVariabelInitierad(21, 1))
                this.SiteNo_21t1 = _prdFil.ExternalGetVariable(21, 1).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(21, 2))
                this.SiteNo_21t2 = _prdFil.ExternalGetVariable(21, 2).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(21, 3))
                this.SiteNo_21t3 = _prdFil.ExternalGetVariable(21, 3).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(21, 4))
                this.SiteNo_21t4 = _prdFil.ExternalGetVariable(21, 4).AlfaNumeriskVardeLista[0];

            // Numeric flag: exactly 1 gives "Wet" and any other value, including 0, gives "Dry".
            // When the variable is absent the property becomes an empty string rather than null.
            // These are fixed English strings, not language texts.
            if (_prdFil.StanfordVariabelInitierad(21, 5))
            {
                if (_prdFil.ExternalGetVariable(21, 5).NumeriskVardeLista[0] == 1)
                    this.SiteNo_21t5 = "Wet";
                else
                    this.SiteNo_21t5 = "Dry";
            }
            else
                this.SiteNo_21t5 = "";

            if (_prdFil.StanfordVariabelInitierad(31, 1))
                this.Org_31t1 = _prdFil.ExternalGetVariable(31, 1).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(31, 2))
                this.Org_31t2 = _prdFil.ExternalGetVariable(31, 2).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(31, 3))
                this.Org_31t3 = _prdFil.ExternalGetVariable(31, 3).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(31, 4))
                this.Org_31t4 = _prdFil.ExternalGetVariable(31, 4).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(31, 5))
                this.Org_31t5 = _prdFil.ExternalGetVariable(31, 5).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(32, 1))
                this.Buyer_32t1 = _prdFil.ExternalGetVariable(32, 1).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(33, 1))
                this.Vendor_33t1 = _prdFil.ExternalGetVariable(33, 1).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(33, 2))
                this.Vendor_33t2 = _prdFil.ExternalGetVariable(33, 2).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(33, 3))
                this.Vendor_33t3 = _prdFil.ExternalGetVariable(33, 3).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(33, 4))
                this.Vendor_33t4 = _prdFil.ExternalGetVariable(33, 4).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(33, 5))
                this.Vendor_33t5 = _prdFil.ExternalGetVariable(33, 5).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(33, 6))
                this.Vendor_33t6 = _prdFil.ExternalGetVariable(33, 6).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(34, 2))
                this.SubCon_34t2 = _prdFil.ExternalGetVariable(34, 2).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(34, 3))
                this.SubCon_34t3 = _prdFil.ExternalGetVariable(34, 3).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(34, 4))
                this.SubCon_34t4 = _prdFil.ExternalGetVariable(34, 4).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(34, 5))
                this.SubCon_34t5 = _prdFil.ExternalGetVariable(34, 5).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(34, 6))
                this.SubCon_34t6 = _prdFil.ExternalGetVariable(34, 6).AlfaNumeriskVardeLista[0];

            if (_prdFil.StanfordVariabelInitierad(35, 2))
                this.ContractNo_35t2 = _prdFil.ExternalGetVariable(35, 2).AlfaNumeriskVardeLista[0];

            // Species count: the first numeric value of (111, 1), or 0 when that variable is
            // absent.
            int noSpecies = 0;
            if (_prdFil.StanfordVariabelInitierad(111, 1))
            {
                noSpecies = _prdFil.ExternalGetVariable(111, 1).NumeriskVardeLista[0];
            }

            // No species ends the method here. Header properties already set remain, and
            // SpecieList stays empty.
            if (noSpecies == 0)
            {
                return;
            }

            // Flat index of the current species' first assortment. It starts at 0 and grows by
            // that species' assortment count after each species. With counts 3 and 2, the second
            // species starts at 3 and a third at 5.
            int startRowTn = 0;
            // When (116, 1) is absent, no species are built and no error is raised.
            if (_prdFil.StanfordVariabelInitierad(116, 1))
            {
                // (116, 1) must hold exactly one assortment count per species; otherwise the else
                // branch throws.
                if (_prdFil.ExternalGetVariable(116, 1).NumeriskVardeLista.Count == noSpecies)
                {
                    for (int i = 0; i < noSpecies; i++)
                    {
                        Specie specie = new Specie();
                        specie.SpecieIndex = i;

                        // Names are used only when (120, 1) has exactly one entry per species;
                        // otherwise SpecieName keeps its default.
                        if (_prdFil.StanfordVariabelInitierad(120, 1))
                        {
                            if (_prdFil.ExternalGetVariable(120, 1).AlfaNumeriskVardeLista.Count == noSpecies)
                            {
                                specie.SpecieName = _prdFil.ExternalGetVariable(120, 1).AlfaNumeriskVardeLista[i];
                            }
                        }

                        // NumeriskVardeLista holds ints, so the division by 100 is integer
                        // division done before the cast. For example, 12345 becomes 123, not
                        // 123.45.
                        if (_prdFil.StanfordVariabelInitierad(234, 5))
                        {
                            specie.MetersRun = (decimal)(_prdFil.ExternalGetVariable(234, 5).NumeriskVardeLista[i] / 100);
                        }

                        // Number of assortments for species i, taken from the same (116, 1) list
                        // that was checked above.
                        int noTns = _prdFil.ExternalGetVariable(116, 1).NumeriskVardeLista[i];

                        for (int j = 0; j < noTns; j++)
                        {
                            AssortmentExtended assortment = new AssortmentExtended();

                            // Name and code reads are wrapped in empty catches, so a short list
                            // leaves the property at its default instead of stopping the load.
                            if (_prdFil.StanfordVariabelInitierad(121, 1))
                            {
                                try
                                {
                                    assortment.AssortmentName = _prdFil.ExternalGetVariable(121, 1).AlfaNumeriskVardeLista[startRowTn + j];
                                }
                                catch
                                {

                                }
                            }

                            if (_prdFil.StanfordVariabelInitierad(121, 2))
                            {
                                try
                                {
                                    assortment.AssortmentCode = _prdFil.ExternalGetVariable(121, 2).AlfaNumeriskVardeLista[startRowTn + j];
                                }
                                catch
                                {

                                }
                            }

                            // Values for each assortment sit in (131, 1) in consecutive blocks.
                            // Each earlier assortment, across all species, takes its (117, 1)
                            // count plus one entry. With counts 3, 4 and 2, the assortment at flat
                            // index 2 starts at (3+1)+(4+1) = 9 and reads entries 9 and 10. An
                            // exception inside stops adding values for this assortment and can
                            // leave a partial list.
                            if (_prdFil.StanfordVariabelInitierad(117, 1))
                            {
                                try
                                {
                                    int startRowLengths = 0;
                                    for (int l = 0; l < (startRowTn + j); l++)
                                    {
                                        startRowLengths += _prdFil.ExternalGetVariable(117, 1).NumeriskVardeLista[l] + 1;
                                    }
                                    int noLengths = _prdFil.ExternalGetVariable(117, 1).NumeriskVardeLista[startRowTn + j];

                                    for (int k = 0; k < noLengths; k++)
                                    {
                                        // RotateMatrixes decides which list receives the (131, 1)
                                        // values: Lengths when set, Diameters otherwise. The (132,
                                        // 1) values below go to the other list, so the two axes
                                        // swap together.
                                        if (Properties.Settings.Default.RotateMatrixes)
                                        {
                                            assortment.ProductionMatrix.Lengths.Add(_prdFil.ExternalGetVariable(131, 1).NumeriskVardeLista[startRowLengths + k].ToString());
                                        }
                                        else
                                        {
                                            assortment.ProductionMatrix.Diameters.Add(_prdFil.ExternalGetVariable(131, 1).NumeriskVardeLista[startRowLengths + k].ToString());
                                        }
                                    }
                                }
                                catch
                                {

                                }
                            }
                            else
                            {
                                // Thrown outside the try, so it leaves UpdateTotals and the
                                // constructor.
                                throw new Exception(LanguageHandler.GetLanguageText("General", "NoTnLengthsError"));
                            }

                            // Same block scheme as above, using the (118, 1) counts and the (132,
                            // 1) values.
                            if (_prdFil.StanfordVariabelInitierad(118, 1))
                            {
                                try
                                {
                                    int startRowDiameters = 0;
                                    for (int l = 0; l < (startRowTn + j); l++)
                                    {
                                        startRowDiameters += _prdFil.ExternalGetVariable(118, 1).NumeriskVardeLista[l] + 1;
                                    }
                                    int noDiameters = _prdFil.ExternalGetVariable(118, 1).NumeriskVardeLista[startRowTn + j];

                                    for (int k = 0; k < noDiameters; k++)
                                    {
                                        if (Properties.Settings.Default.RotateMatrixes)
                                        {
                                            assortment.ProductionMatrix.Diameters.Add(_prdFil.ExternalGetVariable(132, 1).NumeriskVardeLista[startRowDiameters + k].ToString());
                                        }
                                        else
                                        {
                                            assortment.ProductionMatrix.Lengths.Add(_prdFil.ExternalGetVariable(132, 1).NumeriskVardeLista[startRowDiameters + k].ToString());
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                throw new Exception(LanguageHandler.GetLanguageText("General", "NoTnDiametersError"));
                            }

                            // Cells are always stored at [Lengths index, Diameters index]. The
                            // arguments are arranged so that the helpers' lengthIndex always
                            // indexes the list holding (132, 1) values and diameterIndex the list
                            // holding (131, 1) values. When rotated, x runs over Diameters, which
                            // holds the (132, 1) values; when not rotated, y runs over Lengths,
                            // which holds them. Cells are filled only when (201, 1) or (202, 1) is
                            // initialised.
                            if (Properties.Settings.Default.RotateMatrixes)
                            { 
                                for (int y = 0; y < assortment.ProductionMatrix.Lengths.Count; y++)
                                {
                                    for (int x = 0; x < assortment.ProductionMatrix.Diameters.Count; x++)
                                    {
                                        if (_prdFil.StanfordVariabelInitierad(201, 1))
                                        {
                                            if (Properties.Settings.Default.RotateMatrixes)
                                            {
                                                assortment.ProductionMatrix.NoLogs[y, x] = this.GetNoLogsForTn(i, j, x, y);
                                            }
                                        }
                                        if (_prdFil.StanfordVariabelInitierad(202, 1))
                                        {
                                            assortment.ProductionMatrix.PriceTypeVolumes[y, x] = this.GetVolumeForTn(i, j, x, y);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Not rotated: Lengths holds the (132, 1) values, so y is passed
                                // as lengthIndex and x as diameterIndex.
                                for (int x = 0; x < assortment.ProductionMatrix.Diameters.Count; x++)
                                {
                                    for (int y = 0; y < assortment.ProductionMatrix.Lengths.Count; y++)
                                    {
                                        if (_prdFil.StanfordVariabelInitierad(201, 1))
                                        {
                                            assortment.ProductionMatrix.NoLogs[y, x] = this.GetNoLogsForTn(i, j, y, x);
                                        }
                                        if (_prdFil.StanfordVariabelInitierad(202, 1))
                                        {
                                            assortment.ProductionMatrix.PriceTypeVolumes[y, x] = this.GetVolumeForTn(i, j, y, x);
                                        }
                                    }
                                }
                            }

                            // The stored number is cast to PriceTypes and mapped to a translated
                            // label. A value that matches none of the listed cases leaves
                            // PriceType unchanged.
                            if (_prdFil.StanfordVariabelInitierad(161, 1))
                            {
                                switch ((PriceTypes)_prdFil.ExternalGetVariable(161, 1).NumeriskVardeLista[startRowTn + j])
                                {
                                    case PriceTypes.m3to:
                                        assortment.PriceType = LanguageHandler.GetLanguageText("General", "PriceType_TwoCustomers");
                                        break;
                                    case PriceTypes.m3s:
                                        assortment.PriceType = LanguageHandler.GetLanguageText("General", "PriceType_BellPrice");
                                        break;
                                    case PriceTypes.log:
                                        assortment.PriceType = LanguageHandler.GetLanguageText("General", "PriceType_CusNoSizeCllFr");
                                        break;
                                    case PriceTypes.m3sNO:
                                        assortment.PriceType = LanguageHandler.GetLanguageText("General", "PriceType_UserDefinedPrice");
                                        break;
                                    case PriceTypes.m3tobutt:
                                        assortment.PriceType = LanguageHandler.GetLanguageText("General", "PriceType_CusNoSizeClFrNm");
                                        break;
                                    case PriceTypes.m3toDE:
                                        assortment.PriceType = LanguageHandler.GetLanguageText("General", "PriceType_CusClFrNmClassLengthHeight");
                                        break;
                                    case PriceTypes.m3miDE:
                                        assortment.PriceType = LanguageHandler.GetLanguageText("General", "PriceType_DolarPrice");
                                        break;
                                    case PriceTypes.m3smimi:
                                        assortment.PriceType = LanguageHandler.GetLanguageText("General", "PriceType_CusClFrNmClassLentHeCusNoLCusVol");
                                        break;
                                    case PriceTypes.board_feet:
                                        assortment.PriceType = LanguageHandler.GetLanguageText("General", "PriceType_CusNoSizeClFrNmClassLentHCusVolB");
                                        break;
                                    case PriceTypes.m3sm:
                                        assortment.PriceType = LanguageHandler.GetLanguageText("General", "PriceType_CusClFrNmClassLengthHCusVol");
                                        break;
                                    case PriceTypes.logNO:
                                        assortment.PriceType = LanguageHandler.GetLanguageText("General", "PriceType_CusNoLengthCusVolCllFr");
                                        break;
                                    case PriceTypes.m3sB:
                                        assortment.PriceType = LanguageHandler.GetLanguageText("General", "PriceType_CusClFrClassLengthHCusVolBark");
                                        break;
                                    case PriceTypes.m3sEST:
                                        assortment.PriceType = LanguageHandler.GetLanguageText("General", "PriceType_CusClFrClassLengthHCusVolOver");
                                        break;
                                }
                            }

                            // Log count for this assortment, taken directly from its flat index.
                            if (_prdFil.StanfordVariabelInitierad(232, 1))
                            {
                                assortment.NoLogs = _prdFil.ExternalGetVariable(232, 1).NumeriskVardeLista[startRowTn + j];
                            }

                            // The integer part comes from (234, 1) and thousandths from (1234, 1).
                            // Values 52 and 375 give 52.375.
                            if (_prdFil.StanfordVariabelInitierad(234, 1)) //meter
                            {
                                assortment.MetersRun += (decimal)_prdFil.ExternalGetVariable(234, 1).NumeriskVardeLista[startRowTn + j];

                                // Fetched before the initialised check but used only inside it.
                                // The bounds check allows (1234, 1) to be shorter than the
                                // assortment list.
                                StanfordVariabel vOver = _prdFil.ExternalGetVariable(1234, 1);

                                if (_prdFil.StanfordVariabelInitierad(1234, 1))
                                {
                                    if ((startRowTn + j) < vOver.NumeriskVardeLista.Count)
                                    {
                                        double ladd = ((double)vOver.NumeriskVardeLista[startRowTn + j] * 0.001);
                                        assortment.MetersRun += Convert.ToDecimal(ladd);
                                    }
                                }
                            }

                            // Same integer-plus-thousandths scheme. The value goes to both the
                            // assortment and the species total, so the species sum covers every
                            // assortment. Values 7 and 250 add 7.25 to each.
                            if (_prdFil.StanfordVariabelInitierad(236, 1))
                            {
                                assortment.PriceTypeVolume += (decimal)_prdFil.ExternalGetVariable(236, 1).NumeriskVardeLista[startRowTn + j];

                                specie.TotalPricetypeVolume += (decimal)_prdFil.ExternalGetVariable(236, 1).NumeriskVardeLista[startRowTn + j];

                                if (_prdFil.StanfordVariabelInitierad(1236, 1))
                                {
                                    double ladd = ((double)_prdFil.ExternalGetVariable(1236, 1).NumeriskVardeLista[startRowTn + j] * 0.001);
                                    assortment.PriceTypeVolume += Convert.ToDecimal(ladd);
                                    specie.TotalPricetypeVolume += Convert.ToDecimal(ladd);
                                }
                            }

                            // The helper sums several blocks of (236, 5) for this assortment, and
                            // the species total accumulates across assortments.
                            if (_prdFil.StanfordVariabelInitierad(236, 5))
                            {
                                assortment.SolidVolumeUb = this.GetSolidVolume(i, j);
                                specie.TotalVolumeM3Sub += assortment.SolidVolumeUb;
                            }

                            if (_prdFil.StanfordVariabelInitierad(236, 6))
                            {
                                assortment.SolidVolumeOb = this.GetSolidVolumeOver(i, j);
                                specie.TotalVolumeM3Sob += assortment.SolidVolumeOb;
                            }

                            // Each species owns a fixed block of 156 entries starting at i * 156;
                            // species 2 reads entries 312 through 467. The block depends only on
                            // i, so every assortment of a species recomputes the same values and
                            // overwrites them.
                            int noTmProfiles = 156;
                            int startTmRow = i * noTmProfiles;
                            int endTmRow = i * noTmProfiles + noTmProfiles;

                            // Entries past the end of the list are skipped one at a time by the
                            // empty catch, so a short list gives a partial sum rather than an
                            // error.
                            if (_prdFil.StanfordVariabelInitierad(244, 6)) //ut of spec
                            {
                                int ooSpecNoLogs = 0;
                                for (int j2 = startTmRow; j2 < endTmRow; j2++)
                                {
                                    try
                                    {
                                        ooSpecNoLogs += _prdFil.ExternalGetVariable(244, 6).NumeriskVardeLista[j2];
                                    }
                                    catch
                                    {

                                    }
                                }

                                specie.OutOfSpecNoLogs = ooSpecNoLogs;
                            }

                            // Reused for three separate sums and reset to 0 before each. Here
                            // (244, 7) gives whole units and (1244, 7) adds thousandths when
                            // initialised. OutOfSpecVolUb is assigned only when (244, 7) is
                            // initialised.
                            decimal ooSpecVolume = 0;
                            if (_prdFil.StanfordVariabelInitierad(244, 7))
                            {
                                for (int j2 = startTmRow; j2 < endTmRow; j2++)
                                {
                                    try
                                    {
                                        ooSpecVolume += _prdFil.ExternalGetVariable(244, 7).NumeriskVardeLista[j2];
                                    }
                                    catch
                                    {

                                    }
                                }

                                if (_prdFil.StanfordVariabelInitierad(1244, 7))
                                {
                                    for (int j2 = startTmRow; j2 < endTmRow; j2++)
                                    {
                                        try
                                        {
                                            ooSpecVolume += Convert.ToDecimal((double)_prdFil.ExternalGetVariable(1244, 7).NumeriskVardeLista[j2] * 0.001);
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }

                                specie.OutOfSpecVolUb = ooSpecVolume;
                            }

                            // Same scheme with (244, 8) and (1244, 8), stored in
                            // OutOfSpecVolumeOb.
                            ooSpecVolume = 0;
                            if (_prdFil.StanfordVariabelInitierad(244, 8))
                            {
                                for (int j2 = startTmRow; j2 < endTmRow; j2++)
                                {
                                    try
                                    {
                                        ooSpecVolume += _prdFil.ExternalGetVariable(244, 8).NumeriskVardeLista[j2];
                                    }
                                    catch
                                    {

                                    }
                                }

                                if (_prdFil.StanfordVariabelInitierad(1244, 8))
                                {
                                    for (int j2 = startTmRow; j2 < endTmRow; j2++)
                                    {
                                        try
                                        {
                                            ooSpecVolume += Convert.ToDecimal((double)_prdFil.ExternalGetVariable(1244, 8).NumeriskVardeLista[j2] * 0.001);
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }

                                specie.OutOfSpecVolumeOb = ooSpecVolume;
                            }
                            ooSpecVolume = 0;
                            if (_prdFil.StanfordVariabelInitierad(246, 1))
                            {
                                try
                                {
                                    ooSpecVolume = _prdFil.ExternalGetVariable(246, 1).NumeriskVardeLista[i];
                                }
                                catch
                                {

                                }
                                if (_prdFil.StanfordVariabelInitierad(1246, 1))
                                {
                                    try
                                    {
                                        ooSpecVolume += Convert.ToDecimal((double)_prdFil.ExternalGetVariable(1246, 1).NumeriskVardeLista[i] * 0.001);
                                    }
                                    catch
                                    {

                                    }
                                }
                            }

                            // Added only after all its fields are set, in j order, so list order
                            // matches the flat file order.
                            specie.AssortmentList.Add(assortment);
                        }

                        // Stem count is indexed per species; a missing entry leaves NoStems at its
                        // default.
                        if (_prdFil.StanfordVariabelInitierad(222, 1))
                        {
                            try
                            {
                                specie.NoStems = _prdFil.ExternalGetVariable(222, 1).NumeriskVardeLista[i];
                            }
                            catch
                            {

                            }
                        }

                        // Fallback when (234, 5) is absent or gave 0, which includes raw values
                        // below 100 because of the integer division. Meters then become the sum of
                        // the assortments' MetersRun.
                        if (specie.MetersRun == 0)
                        {
                            foreach (AssortmentExtended assortment in specie.AssortmentList)
                            {
                                specie.MetersRun += assortment.MetersRun;
                            }
                        }

                        // Advanced only after the assortment loop, so every read inside it uses
                        // this species' start offset.
                        startRowTn += noTns;

                        // A species is added only once fully built.
                        this.SpecieList.Add(specie);
                    }
                }
                else
                {
                    // Raised when the (116, 1) count list length differs from the species count.
                    throw new Exception(LanguageHandler.GetLanguageText("General", "NoTnNoLengthError"));
                }
            }
        }

        /// <summary>
        /// tounrArrayIndex sums (116, 1) over earlier species, giving the same value as startRowTn
        /// in UpdateTotals. lvPos then adds (118, 1) × (117, 1) for each earlier flat assortment,
        /// which counts the cells of all earlier matrices. The cell is lvPos + (117, 1 count of
        /// this assortment) × diameterIndex + lengthIndex. Example: one earlier assortment with 2
        /// and 3 gives lvPos 6; a count of 3, diameterIndex 1 and lengthIndex 2 then give index 11.
        /// </summary>
        private decimal GetVolumeForTn(int specieIndex, int tounr, int lengthIndex, int diameterIndex)
        {
            int tounrArrayIndex = 0;
            int lvPos = 0;
            if (specieIndex > 0)
            {
                for (int i = 0; i < specieIndex; i++)
                {
                    tounrArrayIndex += _prdFil.ExternalGetVariable(116, 1).NumeriskVardeLista[i];
                }
            }

            for (int i = 0; i < tounr + tounrArrayIndex; i++)
            {
                int diameterArray = _prdFil.ExternalGetVariable(118, 1).NumeriskVardeLista[i];
                int lengthArray = _prdFil.ExternalGetVariable(117, 1).NumeriskVardeLista[i];
                lvPos += diameterArray * lengthArray;
            }

            // (202, 1) and (1202, 1) share the same index. The first gives whole units and the
            // second thousandths, so 3 and 420 give 3.42.
            List<int> lengthVolumes = _prdFil.ExternalGetVariable(202, 1).NumeriskVardeLista;
            List<int> lengthVolumesUb = _prdFil.ExternalGetVariable(1202, 1).NumeriskVardeLista;

            int diameterCount = _prdFil.ExternalGetVariable(117, 1).NumeriskVardeLista[tounr + tounrArrayIndex] * diameterIndex;

            decimal volume = Convert.ToDecimal(lengthVolumes[lvPos + diameterCount + lengthIndex]);
            volume += Convert.ToDecimal(lengthVolumesUb[lvPos + diameterCount + lengthIndex] * 0.001);

            return volume;
        }

        /// <summary>
        /// Same offset arithmetic as GetVolumeForTn, but it returns the raw integer from (201, 1)
        /// with no thousandths part.
        /// </summary>
        private int GetNoLogsForTn(int specieIndex, int tounr, int lengthIndex, int diameterIndex)
        {
            int tounrArrayIndex = 0;
            int lvPos = 0;
            if (specieIndex > 0)
            {
                for (int i = 0; i < specieIndex; i++)
                {
                    tounrArrayIndex += _prdFil.ExternalGetVariable(116, 1).NumeriskVardeLista[i];
                }
            }

            for (int i = 0; i < tounrArrayIndex + tounr; i++)
            {
                int diameterArray = _prdFil.ExternalGetVariable(118, 1).NumeriskVardeLista[i];
                int lengthArray = _prdFil.ExternalGetVariable(117, 1).NumeriskVardeLista[i];
                lvPos += diameterArray * lengthArray;
            }

            List<int> lengthLogs = _prdFil.ExternalGetVariable(201, 1).NumeriskVardeLista;

            int diameterCount = _prdFil.ExternalGetVariable(117, 1).NumeriskVardeLista[tounrArrayIndex + tounr] * diameterIndex;

            return lengthLogs[lvPos + diameterCount + lengthIndex];
        }

        /// <summary>
        /// Sums one assortment's value over several blocks of (236, 5). Each species' section holds
        /// (122, 1) blocks, and each block holds (116, 1) assortment entries. The species offset is
        /// the sum of (122, 1) × (116, 1) over earlier species. Example: species 0 with 2
        /// assortments and 3 blocks puts species 1 at offset 6; with 4 assortments, tounr 1 and
        /// block 2, the entry is 6 + 2×4 + 1 = 15.
        /// </summary>
        private decimal GetSolidVolume(int specieIndex, int tounr)
        {
            int tounrArrayIndex = 0;
            if (specieIndex > 0)
            {
                for (int i = 0; i < specieIndex; i++)
                {
                    // The inner loop adds the species' assortment count once per block, which
                    // equals the product (122, 1) × (116, 1).
                    for (int j = 0; j < _prdFil.ExternalGetVariable(122, 1).NumeriskVardeLista[i]; j++)
                    {
                        tounrArrayIndex += _prdFil.ExternalGetVariable(116, 1).NumeriskVardeLista[i];
                    }
                }
            }

            int noRows = _prdFil.ExternalGetVariable(116, 1).NumeriskVardeLista[specieIndex];

            decimal ub = 0;
            if (_prdFil.StanfordVariabelInitierad(236, 5))
            {
                // Steps through the species' blocks with stride noRows, adding thousandths from
                // (1236, 5) when that variable is initialised.
                for (int i = 0; i < _prdFil.ExternalGetVariable(122, 1).NumeriskVardeLista[specieIndex]; i++)
                {
                    ub += (decimal)_prdFil.ExternalGetVariable(236, 5).NumeriskVardeLista[tounrArrayIndex + i * noRows + tounr];

                    if (_prdFil.StanfordVariabelInitierad(1236, 5))
                    {
                        double ladd = (double)_prdFil.ExternalGetVariable(1236, 5).NumeriskVardeLista[tounrArrayIndex + i * noRows + tounr] * 0.001;
                        ub += Convert.ToDecimal(ladd);
                    }
                }
            }

            return ub;
        }

        /// <summary>
        /// Same layout and arithmetic as GetSolidVolume, reading (236, 6) and (1236, 6) instead.
        /// </summary>
        private decimal GetSolidVolumeOver(int specieIndex, int tounr)
        {
            int tounrArrayIndex = 0;
            if (specieIndex > 0)
            {
                for (int i = 0; i < specieIndex; i++)
                {
                    for (int j = 0; j < _prdFil.ExternalGetVariable(122, 1).NumeriskVardeLista[i]; j++)
                    {
                        tounrArrayIndex += _prdFil.ExternalGetVariable(116, 1).NumeriskVardeLista[i];
                    }
                }
            }

            int noRows = _prdFil.ExternalGetVariable(116, 1).NumeriskVardeLista[specieIndex];

            decimal ob = 0;
            if (_prdFil.StanfordVariabelInitierad(236, 6))
            {
                for (int i = 0; i < _prdFil.ExternalGetVariable(122, 1).NumeriskVardeLista[specieIndex]; i++)
                {
                    ob += (decimal)_prdFil.ExternalGetVariable(236, 6).NumeriskVardeLista[tounrArrayIndex + i * noRows + tounr];

                    if (_prdFil.StanfordVariabelInitierad(1236, 6))
                    {
                        double ladd = (double)_prdFil.ExternalGetVariable(1236, 6).NumeriskVardeLista[tounrArrayIndex + i * noRows + tounr] * 0.001;
                        ob += Convert.ToDecimal(ladd);
                    }
                }
            }

            return ob;
        }
        #endregion

        #region StanFord Variables
        /// <summary>
        /// Header properties: each setter goes through SetProperty so bindings are notified; the
        /// values come from UpdateTotals.
        /// </summary>
        public string Identity_2t1
        {
            get { return _Identity_2t1; }
            set { SetProperty(ref _Identity_2t1, value, "Identity_2t1"); }
        }

        public string Identity_2t2
        {
            get { return _Identity_2t2; }
            set { SetProperty(ref _Identity_2t2, value, "Identity_2t2"); }
        }

        public string MachineNo_var3t1
        {
            get { return _MachineNo_var3t1; }
            set { SetProperty(ref _MachineNo_var3t1, value, "MachineNo_var3t1"); }
        }

        public string MachineNo_var3t2
        {
            get { return _MachineNo_var3t2; }
            set { SetProperty(ref _MachineNo_var3t2, value, "MachineNo_var3t2"); }
        }

        public string Variant_5t1
        {
            get { return _Variant_5t1; }
            set { SetProperty(ref _Variant_5t1, value, "Variant_5t1"); }
        }

        /// <summary>
        /// Setter maps exact, case-sensitive two-letter codes to translated names; any other value,
        /// including null, becomes the Nation_Unknown text. Because the getter returns the
        /// translated text, assigning its own value back normally turns it into the unknown text.
        /// </summary>
        public string Nation
        {
            get
            {
                return _Nation;
            }
            set
            {
                if (value == "SE")
                    SetProperty(ref _Nation, LanguageHandler.GetLanguageText("General", "Nation_Sweden"), "Nation");
                else if (value == "NO")
                    SetProperty(ref _Nation, LanguageHandler.GetLanguageText("General", "Nation_Norway"), "Nation");
                else if (value == "FI")
                    SetProperty(ref _Nation, LanguageHandler.GetLanguageText("General", "Nation_Finland"), "Nation");
                else if (value == "CA")
                    SetProperty(ref _Nation, LanguageHandler.GetLanguageText("General", "Nation_Canada"), "Nation");
                else if (value == "US")
                    SetProperty(ref _Nation, LanguageHandler.GetLanguageText("General", "Nation_United_States"), "Nation");
                else if (value == "IE")
                    SetProperty(ref _Nation, LanguageHandler.GetLanguageText("General", "Nation_Irland"), "Nation");
                else if (value == "CN")
                    SetProperty(ref _Nation, LanguageHandler.GetLanguageText("General", "Nation_China"), "Nation");
                else if (value == "ZA")
                    SetProperty(ref _Nation, LanguageHandler.GetLanguageText("General", "Nation_South_Africa"), "Nation");
                else if (value == "GB")
                    SetProperty(ref _Nation, LanguageHandler.GetLanguageText("General", "Nation_Great_Britain"), "Nation");
                else if (value == "IT")
                    SetProperty(ref _Nation, LanguageHandler.GetLanguageText("General", "Nation_Italian"), "Nation");
                else if (value == "MI")
                    SetProperty(ref _Nation, LanguageHandler.GetLanguageText("General", "Nation_East_Coast"), "Nation");
                else if (value == "WE")
                    SetProperty(ref _Nation, LanguageHandler.GetLanguageText("General", "Nation_West_Coast"), "Nation");
                else if (value == "DE")
                    SetProperty(ref _Nation, LanguageHandler.GetLanguageText("General", "Nation_Germany"), "Nation");
                else
                    SetProperty(ref _Nation, LanguageHandler.GetLanguageText("General", "Nation_Unknown"), "Nation");
            }
        }

        public string ResetDate_11t4
        {
            get { return _ResetDate_11t4; }
            set { SetProperty(ref _ResetDate_11t4, value, "ResetDate_11t4"); }
        }

        public string DateSaved_12t4
        {
            get { return _DateSaved_12t4; }
            set { SetProperty(ref _DateSaved_12t4, value, "DateSaved_12t4"); }
        }

        public string StartDate_16t4
        {
            get { return _StartDate_16t4; }
            set { SetProperty(ref _StartDate_16t4, value, "StartDate_16t4"); }
        }

        public string EndDate_17t4
        {
            get { return _EndDate_17t4; }
            set { SetProperty(ref _EndDate_17t4, value, "EndDate_17t4"); }
        }

        public string SiteNo_21t1
        {
            get { return _SiteNo_21t1; }
            set { SetProperty(ref _SiteNo_21t1, value, "SiteNo_21t1"); }
        }

        public string SiteNo_21t2
        {
            get { return _SiteNo_21t2; }
            set { SetProperty(ref _SiteNo_21t2, value, "SiteNo_21t2"); }
        }

        public string SiteNo_21t3
        {
            get { return _SiteNo_21t3; }
            set { SetProperty(ref _SiteNo_21t3, value, "SiteNo_21t3"); }
        }

        public string SiteNo_21t4
        {
            get { return _SiteNo_21t4; }
            set { SetProperty(ref _SiteNo_21t4, value, "SiteNo_21t4"); }
        }

        public string SiteNo_21t5
        {
            get { return _SiteNo_21t5; }
            set { SetProperty(ref _SiteNo_21t5, value, "SiteNo_21t5"); }
        }

        /// <summary>
        /// Getter rebuilds the text from the two dates, joined by " - ". The setter ignores its
        /// value and only raises change notification so bindings read the getter again.
        /// </summary>
        public string ProductionDates
        {
            get
            {
                // The test is against the empty string only. A null start date also passes, and
                // concatenating null gives just " - ".
                if (this.StartDate_16t4 != "")
                {
                    _ProductionDates = this.StartDate_16t4 + " - ";
                }

                if (this.EndDate_17t4 != "")
                {
                    _ProductionDates += this.EndDate_17t4;
                }

                return _ProductionDates;
            }
            set
            {
                OnPropertyChanged("ProductionDates");
            }
        }

        public string Org_31t1
        {
            get { return _Org_31t1; }
            set { SetProperty(ref _Org_31t1, value, "Org_31t1"); }
        }

        public string Org_31t2
        {
            get { return _Org_31t2; }
            set { SetProperty(ref _Org_31t2, value, "Org_31t2"); }
        }

        public string Org_31t3
        {
            get { return _Org_31t3; }
            set { SetProperty(ref _Org_31t3, value, "Org_31t3"); }
        }

        public string Org_31t4
        {
            get { return _Org_31t4; }
            set { SetProperty(ref _Org_31t4, value, "Org_31t4"); }
        }

        public string Buyer_32t1
        {
            get { return _Buyer_32t1; }
            set { SetProperty(ref _Buyer_32t1, value, "Buyer_32t1"); }
        }

        public string Org_31t5
        {
            get { return _Org_31t5; }
            set { SetProperty(ref _Org_31t5, value, "Org_31t5"); }
        }

        public string Vendor_33t1
        {
            get { return _Vendor_33t1; }
            set { SetProperty(ref _Vendor_33t1, value, "Vendor_33t1"); }
        }

        public string Vendor_33t2
        {
            get { return _Vendor_33t2; }
            set { SetProperty(ref _Vendor_33t2, value, "Vendor_33t2"); }
        }

        public string Vendor_33t3
        {
            get { return _Vendor_33t3; }
            set { SetProperty(ref _Vendor_33t3, value, "Vendor_33t3"); }
        }

        public string Vendor_33t4
        {
            get { return _Vendor_33t4; }
            set { SetProperty(ref _Vendor_33t4, value, "Vendor_33t4"); }
        }

        public string Vendor_33t5
        {
            get { return _Vendor_33t5; }
            set { SetProperty(ref _Vendor_33t5, value, "Vendor_33t5"); }
        }

        public string Vendor_33t6
        {
            get { return _Vendor_33t6; }
            set { SetProperty(ref _Vendor_33t6, value, "Vendor_33t6"); }
        }

        public string SubCon_34t2
        {
            get { return _SubCon_34t2; }
            set { SetProperty(ref _SubCon_34t2, value, "SubCon_34t2"); }
        }

        public string SubCon_34t3
        {
            get { return _SubCon_34t3; }
            set { SetProperty(ref _SubCon_34t3, value, "SubCon_34t3"); }
        }

        public string SubCon_34t4
        {
            get { return _SubCon_34t4; }
            set { SetProperty(ref _SubCon_34t4, value, "SubCon_34t4"); }
        }

        public string SubCon_34t5
        {
            get { return _SubCon_34t5; }
            set { SetProperty(ref _SubCon_34t5, value, "SubCon_34t5"); }
        }

        public string SubCon_34t6
        {
            get { return _SubCon_34t6; }
            set { SetProperty(ref _SubCon_34t6, value, "SubCon_34t6"); }
        }

        public string ContractNo_35t1
        {
            get { return _ContractNo_35t1; }
            set { SetProperty(ref _ContractNo_35t1, value, "ContractNo_35t1"); }
        }

        public string ContractNo_35t2
        {
            get { return _ContractNo_35t2; }
            set { SetProperty(ref _ContractNo_35t2, value, "ContractNo_35t2"); }
        }

        /// <summary>
        /// Set by the constructor to the path the file was opened from.
        /// </summary>
        public string Filename
        {
            get { return _filename; }
            set { SetProperty(ref _filename, value, "Filename"); }
        }
        #endregion

        #region Show Hide Left Grids
        /// <summary>
        /// Visible only while an assortment is selected. Hidden keeps the grid's layout space,
        /// unlike Collapsed. The setter does nothing; the SelectedReportType and
        /// AssortmentInfoDataView setters raise this property's change notification.
        /// </summary>
        public Visibility DetailedProductGridVisibility
        {
            get
            {
                if (this.SelectedTreeViewItem != null)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Hidden;
                }
            }
            set
            {
            }
        }
        #endregion

        #region New Tn Properties
        /// <summary>
        /// The grid is rebuilt only when SetProperty returns true, using the currently selected
        /// report type.
        /// </summary>
        public AssortmentExtended SelectedTreeViewItem
        {
            get
            {
                return _selectedTreeViewItem;
            }
            set
            {
                if (SetProperty(ref _selectedTreeViewItem, value, "SelectedTreeViewItem"))
                {
                    AssortmentInfoDataView = LoadAssortmentInfoDataView(SelectedTreeViewItem, SelectedReportType);
                }
            }
        }

        /// <summary>
        /// Created lazily. The setter discards its value and only raises change notification.
        /// </summary>
        public PrdReportTypeList ReportTypeList
        {
            get
            {
                if (_reportTypeList == null)
                {
                    _reportTypeList = new PrdReportTypeList();
                }
                return _reportTypeList;
            }
            set
            {
                OnPropertyChanged("ReportTypeList");
            }
        }

        /// <summary>
        /// When nothing is selected, the getter defaults to the first report type, or stays null if
        /// the list is empty. A change rebuilds the grid and refreshes the visibility binding.
        /// </summary>
        public SilviA.Classes.IDValueObject SelectedReportType
        {
            get
            {
                if (_selectedReportType == null)
                {
                    if (this.ReportTypeList.Count > 0)
                    {
                        _selectedReportType = this.ReportTypeList[0];
                    }
                }
                return _selectedReportType;
            }
            set
            {
                if (SetProperty(ref _selectedReportType, value, "SelectedReportType"))
                {
                    AssortmentInfoDataView = LoadAssortmentInfoDataView(SelectedTreeViewItem, SelectedReportType);
                    OnPropertyChanged("DetailedProductGridVisibility");
                }
            }
        }

        /// <summary>
        /// Builds a table with a label column, one column per Diameters value and a Total column.
        /// It has one row per Lengths value plus a final totals row. Cells show PriceTypeVolumes
        /// when the report type ID is "Production" and NoLogs otherwise. A null assortment returns
        /// null, which clears the grid. Example: 2 lengths and 3 diameters give 5 columns and 3
        /// rows.
        /// </summary>
        public DataView LoadAssortmentInfoDataView(AssortmentExtended assortment, SilviA.Classes.IDValueObject reportTypeObject)
        {
            if (assortment == null)
            {
                return null;
            }

            DataTable assortmentInfoTable = new DataTable();
            
            // The label column lists Lengths values. Its header switches with RotateMatrixes to
            // follow the axis swap made in UpdateTotals.
            if (Properties.Settings.Default.RotateMatrixes)
            {
                assortmentInfoTable.Columns.Add(new DataColumn(LanguageHandler.GetLanguageText("General", "DiameterClass")));
            }
            else
            {
                assortmentInfoTable.Columns.Add(new DataColumn(LanguageHandler.GetLanguageText("General", "LengthClass")));
            }

            // Columns created with only a name are string-typed, so numbers are stored as their
            // text. Column names must be unique: a repeated diameter value, or one equal to a
            // header text, makes DataColumnCollection throw DuplicateNameException.
            foreach (string diameter in assortment.ProductionMatrix.Diameters)
            {
                assortmentInfoTable.Columns.Add(new DataColumn(diameter));
            }

            assortmentInfoTable.Columns.Add(new DataColumn(LanguageHandler.GetLanguageText("General", "Total")));

            // Created first but added last, so it appears at the bottom. Its cells start as
            // DBNull, which the loop checks to seed each column total.
            DataRow totalRow = assortmentInfoTable.NewRow();
            totalRow[0] = LanguageHandler.GetLanguageText("General", "Total");

            int totalNoLogs = 0;
            decimal totalVolume = 0;
            for (int i = 0; i < assortment.ProductionMatrix.Lengths.Count; i++)
            {
                DataRow logLength = assortmentInfoTable.NewRow();
                logLength[0] = assortment.ProductionMatrix.Lengths[i];

                decimal rowTotal = 0;
                int rowTotalNoLogs = 0;

                for (int j = 0; j < assortment.ProductionMatrix.Diameters.Count; j++)
                {
                    // The report type is chosen by comparing the ID's string form with
                    // "Production"; every other ID shows log counts.
                    if (reportTypeObject.ID.ToString() == "Production")
                    {
                        logLength[j + 1] = assortment.ProductionMatrix.PriceTypeVolumes[i, j];

                        rowTotal += assortment.ProductionMatrix.PriceTypeVolumes[i, j];

                        // The first value in a column is stored directly. Later ones parse the
                        // stored text back with Convert.ToDecimal and add to it.
                        if (totalRow[j + 1] != DBNull.Value)
                        {
                            totalRow[j + 1] = Convert.ToDecimal(totalRow[j + 1]) + assortment.ProductionMatrix.PriceTypeVolumes[i, j];
                        }
                        else
                        {
                            totalRow[j + 1] = assortment.ProductionMatrix.PriceTypeVolumes[i, j];
                        }

                        totalVolume += assortment.ProductionMatrix.PriceTypeVolumes[i, j];
                    }
                    else
                    {
                        logLength[j + 1] = assortment.ProductionMatrix.NoLogs[i, j];

                        rowTotalNoLogs += assortment.ProductionMatrix.NoLogs[i, j];

                        // Same running-total pattern for log counts, parsed back with
                        // Convert.ToInt32.
                        if (totalRow[j + 1] != DBNull.Value)
                        {
                            totalRow[j + 1] = Convert.ToInt32(totalRow[j + 1]) + assortment.ProductionMatrix.NoLogs[i, j];
                        }
                        else
                        {
                            totalRow[j + 1] = assortment.ProductionMatrix.NoLogs[i, j];
                        }

                        totalNoLogs += assortment.ProductionMatrix.NoLogs[i, j];

                    }
                }

                // The row total goes in the last column, which is always Total because it was
                // added after all the diameter columns.
                if (reportTypeObject.ID.ToString() == "Production")
                {
                    logLength[assortmentInfoTable.Columns.Count - 1] = rowTotal;
                }
                else
                {
                    logLength[assortmentInfoTable.Columns.Count - 1] = rowTotalNoLogs;
                }

                assortmentInfoTable.Rows.Add(logLength);
            }

            // The grand total fills the last cell of the totals row, summing every cell in the
            // matrix.
            if (reportTypeObject.ID.ToString() == "Production")
            {
                totalRow[assortmentInfoTable.Columns.Count - 1] = totalVolume;
            }
            else
            {
                totalRow[assortmentInfoTable.Columns.Count - 1] = totalNoLogs;
            }

            assortmentInfoTable.Rows.Add(totalRow);

            // The returned view wraps the new table; nothing here keeps a separate reference to
            // it.
            return assortmentInfoTable.AsDataView();
        }

        /// <summary>
        /// The setter raises DetailedProductGridVisibility change notification every time, even
        /// when SetProperty found the value unchanged.
        /// </summary>
        public DataView AssortmentInfoDataView
        {
            get
            {
                return _assortmentInfoDataView;
            }
            set
            {
                SetProperty(ref _assortmentInfoDataView, value, "AssortmentInfoDataView");
                OnPropertyChanged("DetailedProductGridVisibility");
            }
        }
        #endregion
    }
}
