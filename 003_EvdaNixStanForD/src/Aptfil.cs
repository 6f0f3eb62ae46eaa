/*
 * Loads, interprets and writes the StanForD variables of an apt file, each identified by a
 * variable number and a type number. A path or stream is parsed by StanfordLasare into a variable
 * list, and SattVariabler passes each entry to SetVariable, which offers it to the base class
 * first and otherwise stores it in the matching typed field of this class. GetAssortments then
 * walks species and assortments, using running offsets into the flat per-file value arrays to
 * build Assortment objects with their diameter and length limits and their price, colour,
 * limitation and distribution matrices. SaveToFile goes the other way: it writes the fields in a
 * fixed variable order, ends with 991, and appends a checksum computed over all text written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Holds one apt file in memory; every variable handled here is also handed to base.SetVariable
    /// first, so a variable the base accepts never reaches the fields of this class.
    /// </summary>
    public class Aptfil : StanForDFil
    {
        /// <summary>
        /// Each field holds one variable/type pair, named as Name_NNNtT for variable NNN and type
        /// T, which is exactly the pair SetVariable tests before assigning it. A field stays null
        /// when the file did not contain that pair, so readers below test for null (and usually
        /// HasValues) before indexing.
        /// </summary>
        private StrangVariabel Terminal_4t1;
        private NumeriskVariabel Nation_6t1;
        private StrangVariabel BuiDate_13t4;
        private StrangVariabel Org_31t1;
        private StrangVariabel Org_31t2;
        private StrangVariabel Org_31t3;
        private StrangVariabel Org_31t4;
        private StrangVariabel Org_31t5;
        private StrangVariabel Modified_50t1;
        private StrangVariabel Modified_50t3;
        private StrangVariabel Modified_50t4;
        private NumeriskVariabel Modified_50t5;
        private NumeriskVariabel AptHistory_51t1;
        private StrangVariabel AptHistory_51t2;
        private StrangVariabel AptHistory_51t3;
        private StrangVariabel AptHistory_51t4;
        private StrangVariabel AptHistory_51t5;
        private StrangVariabel AptHistory_51t6;
        private NumeriskVariabel LngthForCalc_101t1;
        private NumeriskVariabel MeasLngth_102t1;
        private NumeriskVariabel EstUpLim_103t1;
        private NumeriskVariabel EstLowLim_104t1;
        private NumeriskVariabel GradeSys_105t1;
        private NumeriskVariabel FreeBuck_119t1;
        private StrangVariabel TreeSpec_120t3;
        private NumeriskVariabel BarkPoint_128t1;
        private NumeriskVariabel OtherDia_134t1;
        private NumeriskVariabel OtherDia_134t2;
        private NumeriskVariabel OverSize_135t1;
        private NumeriskVariabel OverSize_135t3;
        private NumeriskVariabel Oversize_135t4;
        private NumeriskVariabel BuckCrit_136t1;
        private NumeriskVariabel BuckCrit_136t2;
        private NumeriskVariabel BuckPri_137t1;
        private NumeriskVariabel Grade_141t2;
        private NumeriskVariabel Grade_141t3;
        private NumeriskVariabel InitGrad_144t1;
        private NumeriskVariabel InitGrad_144t2;
        private NumeriskVariabel TopToler_145t1;
        private NumeriskVariabel ButtToler_146t1;
        private NumeriskVariabel SoundConst_147t1;
        private NumeriskVariabel SoundFact_148t1;
        private NumeriskVariabel SoundFact_148t2;
        private NumeriskVariabel SoundFact_148t3;
        private NumeriskVariabel FuncMode_149t1;
        private NumeriskVariabel Marking_151t1;
        private NumeriskVariabel Marking_151t2;
        private NumeriskVariabel LogMark_152t1;
        private NumeriskVariabel BasePrice_155t1;
        private NumeriskVariabel CorrType_156t2;
        private NumeriskVariabel RowPrice_157t1;
        private NumeriskVariabel NoLenCorr_158t1;
        private NumeriskVariabel CorrPos_159t1;
        private NumeriskVariabel CorrSeries_160t1;
        private NumeriskVariabel PriceList_162t1;
        private NumeriskVariabel PriceList_162t2;
        private NumeriskVariabel VolumeType_163t1;
        private NumeriskVariabel VolumeType_163t2;
        private NumeriskVariabel VolumeType_163t3;
        private NumeriskVariabel DiamType_164t1;
        private NumeriskVariabel DiamType_164t4;
        private NumeriskVariabel PoleLowLim_165t1;
        private NumeriskVariabel PoleUppLim_166t1;
        private NumeriskVariabel PoleMeasPt_167t1;
        private NumeriskVariabel Density_169t1;
        private NumeriskVariabel MaxLog_190t1;
        private NumeriskVariabel MaxLog_190t2;
        private NumeriskVariabel SpecList_191t1;
        private NumeriskVariabel SpecList_191t2;
        private NumeriskVariabel SpecList_191t4;
        private NumeriskVariabel SpecList_191t6;
        private NumeriskVariabel MaxDeviat_192t1;
        private NumeriskVariabel MaxDeviat_192t2;
        private NumeriskVariabel MaxDeviat_192t3;
        private NumeriskVariabel MaxDeviat_192t4;
        private NumeriskVariabel MaxDeviat_192t5;
        private NumeriskVariabel OverProd_196t1;
        private NumeriskVariabel AppMethod_198t1;
        private NumeriskVariabel LowDbhBrk_502t1;
        private NumeriskVariabel DiamSections_530t1;
        private StrangVariabel UprId_857t1;
        private StrangVariabel Internnr1Saljare_var857t2;
        private StrangVariabel Kontrakt_var857t3;
        private StrangVariabel HuvudkodSaljare_var857t4;
        private StrangVariabel HuvudkodKopare_var857t5;
        private StrangVariabel Ursprung_var857t6;
        private StrangVariabel LKF_var857t7;
        private StrangVariabel Puid_857t8;
        private StrangVariabel FromDatum_858t2;
        private StrangVariabel TomDatum_858t3;
        private NumeriskVariabel Inaktiv_858t4;

        /// <summary>
        /// Leaves every variable field null when the path does not exist, so the object can be
        /// filled through ExternalSetVariable and saved later; when the file exists it is parsed at
        /// once and an empty parse throws from ReadFromFile.
        /// </summary>
        public Aptfil(string fileName)
        {
            FileName = fileName;
            
            if (File.Exists(FileName))
            {
                ReadFromFile();
            }
        }

        /// <summary>
        /// Unlike the path constructor, always parses the stream; fileName is only stored for a
        /// later SaveToFile and is not read from.
        /// </summary>
        public Aptfil(Stream s, string fileName)
        {
            FileName = fileName;
            ReadFromStream(s);
        }

        #region Properties

        private string mFileName;
        public string FileName
        {
            get { return mFileName; }
            set { mFileName = value; }
        }
        #endregion

        /// <summary>
        /// Parses the whole stream into mVariabelLista and then distributes the entries to fields;
        /// mInlast must be set before SattVariabler runs, since SattVariabler does nothing while it
        /// is false.
        /// </summary>
        private void ReadFromStream(Stream s)
        {
            StanfordLasare sl = new StanfordLasare();
            mVariabelLista = sl.ReadStream(s);

            // The stream is closed here whatever the parse returned, so a caller cannot reuse it
            // after construction.
            s.Close();

            if (mVariabelLista != null)
            {
                mInlast = true;
                SattVariabler();
            }
            else
            {
                // A null list from the reader is treated as an empty file; the exception leaves
                // the constructor, so no half-built object is returned.
                throw new Exception("File empty.");
            }
        }

        /// <summary>
        /// Same sequence as ReadFromStream but the reader opens the file itself from FileName.
        /// </summary>
        private void ReadFromFile()
        {
            StanfordLasare sl = new StanfordLasare();
            mVariabelLista = sl.LasFil(FileName);

            if (mVariabelLista != null)
            {
                mInlast = true;
                SattVariabler();
            }
            else
            {
                throw new Exception("File empty.");
            }
        }

        /// <summary>
        /// Lets callers inject one variable after construction using the same routing as file
        /// loading, including the base-class-first order and the replacement rules for variables
        /// 191 and 192.
        /// </summary>
        public void ExternalSetVariable(StanfordVariabel sf)
        {
            SetVariable(sf);
        }

        /// <summary>
        /// Replays every parsed variable in file order through SetVariable; when the same pair
        /// occurs twice, the later one replaces the earlier field value.
        /// </summary>
        protected override void SattVariabler()
        {
            if (mInlast)
            {
                foreach (StanfordVariabel var in mVariabelLista)
                {
                    SetVariable(var);
                }
            }
        }
        /// <summary>
        /// Returns the build date as a converted string: variable 13 type 4 if it was stored,
        /// otherwise the first of types 3, 2 and 1 that the base search finds.
        /// </summary>
        public string HamtaSkapatDatum()
        {
            if (BuiDate_13t4 != null)
                return KonverteraStanfordDatum(BuiDate_13t4[0]);
            else
            {
                // Search order is 13/3, then 13/2, then 13/1; the first non-null result wins even
                // if it later turns out to be numeric or empty.
                StanfordVariabel sf = base.SokStanfordVariabel(13, 3);

                if (sf == null)
                {
                    sf = base.SokStanfordVariabel(13, 2);
                    if (sf == null)
                    {
                        sf = base.SokStanfordVariabel(13, 1);
                    }
                }

                if (sf != null)
                {
                    // Only an alphanumeric variable with at least one value is converted; a
                    // numeric or empty match is treated like no match and the current local time
                    // is returned instead.
                    if (!sf.ArNumerisk && sf.AlfaNumeriskVardeLista.Count > 0)
                        return KonverteraStanfordDatum(sf.AlfaNumeriskVardeLista[0]);
                    else
                    {
                        return System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss");
                    }
                }
                else
                {
                    return System.DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss");
                }
            }
        }



        /// <summary>
        /// Reports which distribution variant of variable 191 is loaded. SetVariable keeps at most
        /// one of the four non-null, so the order of the tests only matters for defaults.
        /// </summary>
        public int GetDistributionType()
        {
            if (SpecList_191t1 != null)
                return 1;
            if (SpecList_191t2 != null)
                return 2;
            if (SpecList_191t4 != null)
                return 4;
            if (SpecList_191t6 != null)
                return 6;


            // With no variable 191 at all the result is still 1, the same as when type 1 is
            // present.
            return 1;
        }

        /// <summary>
        /// Fallet att toleranstyp kan varierar mellan assortimenten klarar aptförfattningen inte.
        /// </summary>
        /// <returns>1=innehåller toleranstal,
        /// 2=innehåller toleransprocent,
        /// 5=innehåller toleranspromille,
        /// </returns>
        public int GetDistributionDeviationType()
        {
            // Types 1 and 3 map to 1 and types 2 and 4 map to 2; anything else, including type 5
            // or no variable 192 at all, yields 5.
            if (MaxDeviat_192t1 != null || MaxDeviat_192t3 != null)
                return 1;
            if (MaxDeviat_192t2 != null || MaxDeviat_192t4 != null)
                return 2;

            return 5;
        }

        /// <summary>
        /// Returns true when the variable was stored, either by the base class or by one of the
        /// cases below; unknown pairs and pairs that raise an exception return false. Constructing
        /// a StrangVariabel or NumeriskVariabel passes mMessageList by reference so the wrapper can
        /// record its own parse messages.
        /// </summary>
        protected override bool SetVariable(StanfordVariabel var)
        {
            try
            {
                // The base class gets first claim, so a pair it handles is never stored in a field
                // of this class even if a case below also matches it.
                if (base.SetVariable(var))
                    return true;

                switch (var.VariabelNummer)
                {
                    case 4:
                        if (var.TypNummer == 1)
                        {
                            Terminal_4t1 = new StrangVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 6:
                        if (var.TypNummer == 1)
                        {
                            Nation_6t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 13:
                        if (var.TypNummer == 4)
                        {
                            BuiDate_13t4 = new StrangVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 31:
                        switch (var.TypNummer)
                        {
                            case 1:
                                // A type of variable 31 is stored only when at least one value is
                                // non-blank; for example values "" and " " give
                                // All(IsNullOrWhiteSpace) true, so the field is set to null.
                                if (var.AlfaNumeriskVardeLista != null && var.AlfaNumeriskVardeLista.Any() &&
                                   !var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                {
                                    Org_31t1 = new StrangVariabel(var, ref mMessageList);
                                    return true;
                                }
                                else
                                {
                                    // Clearing to null still returns true, so an all-blank
                                    // organisation value counts as handled and SaveToFile later
                                    // omits that type.
                                    Org_31t1 = null;
                                    return true;
                                }
                            case 2:
                                if (var.AlfaNumeriskVardeLista != null && var.AlfaNumeriskVardeLista.Any() &&
                                  !var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                {
                                    Org_31t2 = new StrangVariabel(var, ref mMessageList);
                                    return true;
                                }
                                else
                                {
                                    Org_31t2 = null;
                                    return true;
                                }
                            case 3:
                                if (var.AlfaNumeriskVardeLista != null && var.AlfaNumeriskVardeLista.Any() &&
                                  !var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                {
                                    Org_31t3 = new StrangVariabel(var, ref mMessageList);
                                    return true;
                                }
                                else
                                {
                                    Org_31t3 = null;
                                    return true;
                                }
                            case 4:
                                if (var.AlfaNumeriskVardeLista != null && var.AlfaNumeriskVardeLista.Any() &&
                                  !var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                {
                                    Org_31t4 = new StrangVariabel(var, ref mMessageList);
                                    return true;
                                }
                                else
                                {
                                    Org_31t4 = null;
                                    return true;
                                }
                            case 5:
                                if (var.AlfaNumeriskVardeLista != null && var.AlfaNumeriskVardeLista.Any() &&
                               !var.AlfaNumeriskVardeLista.All(x => string.IsNullOrWhiteSpace(x)))
                                {
                                    Org_31t5 = new StrangVariabel(var, ref mMessageList);
                                    return true;
                                }
                                else
                                {
                                    Org_31t5 = null;
                                    return true;
                                }
                        }
                        break;
                    case 50:
                        switch (var.TypNummer)
                        {
                            case 1:
                                Modified_50t1 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 2:
                                // Type 2 of variable 50 is only logged as an old variable; it is
                                // not stored and the method continues to return false.
                                mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_USING_OLD_VARIABLE, var.VariabelNummer, var.TypNummer);
                                break;
                            case 3:
                                Modified_50t3 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 4:
                                Modified_50t4 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 5:
                                Modified_50t5 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            default:
                                break;
                        }
                        break;
                    case 51:
                        switch (var.TypNummer)
                        {
                            case 1:
                                AptHistory_51t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 2:
                                AptHistory_51t2 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 3:
                                AptHistory_51t3 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 4:
                                AptHistory_51t4 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 5:
                                AptHistory_51t5 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 6:
                                AptHistory_51t6 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            default:
                                break;
                        }
                        break;
                    case 101:
                        if (var.TypNummer == 1)
                        {
                            LngthForCalc_101t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 102:
                        if (var.TypNummer == 1)
                        {
                            MeasLngth_102t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 103:
                        if (var.TypNummer == 1)
                        {
                            EstUpLim_103t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 104:
                        if (var.TypNummer == 1)
                        {
                            EstLowLim_104t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 105:
                        if (var.TypNummer == 1)
                        {
                            GradeSys_105t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 119:
                        if (var.TypNummer == 1)
                        {
                            FreeBuck_119t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 120:
                        switch (var.TypNummer)
                        {
                            case 1:
                                // TreeSpec_120t1 and the 121 description fields are assigned here
                                // although they are not declared in this part of the class;
                                // GetAssortments and GetSpecies read them by species and by
                                // assortment index.
                                TreeSpec_120t1 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            case 3:
                                TreeSpec_120t3 = new StrangVariabel(var, ref mMessageList);
                                return true;
                            default:
                                break;
                        }
                        break;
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
                            default:
                                break;
                        }
                        break;
                    case 128:
                        if (var.TypNummer == 1)
                        {
                            BarkPoint_128t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 134:
                        switch (var.TypNummer)
                        {
                            case 1:
                                OtherDia_134t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 2:
                                OtherDia_134t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            default:
                                break;
                        }
                        break;
                    case 135:
                        switch (var.TypNummer)
                        {
                            case 1:
                                OverSize_135t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 3:
                                OverSize_135t3 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 4:
                                Oversize_135t4 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            default:
                                break;
                        }
                        break;
                    case 136:
                        switch (var.TypNummer)
                        {
                            case 1:
                                BuckCrit_136t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 2:
                                BuckCrit_136t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            default:
                                break;
                        }
                        break;
                    case 137:
                        if (var.TypNummer == 1)
                        {
                            BuckPri_137t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 141:
                        switch (var.TypNummer)
                        {
                            case 2:
                                Grade_141t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 3:
                                Grade_141t3 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            default:
                                break;
                        }
                        break;
                    case 144:
                        switch (var.TypNummer)
                        {
                            case 1:
                                InitGrad_144t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 2:
                                InitGrad_144t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            default:
                                break;
                        }
                        break;
                    case 145:
                        if (var.TypNummer == 1)
                        {
                            TopToler_145t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 146:
                        if (var.TypNummer == 1)
                        {
                            ButtToler_146t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 147:
                        if (var.TypNummer == 1)
                        {
                            SoundConst_147t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 148:
                        switch (var.TypNummer)
                        {
                            case 1:
                                SoundFact_148t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 2:
                                SoundFact_148t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 3:
                                SoundFact_148t3 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            default:
                                break;
                        }
                        break;
                    case 149:
                        if (var.TypNummer == 1)
                        {
                            FuncMode_149t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 151:
                        switch (var.TypNummer)
                        {
                            case 1:
                                Marking_151t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 2:
                                Marking_151t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            default:
                                break;
                        }
                        break;
                    case 152:
                        if (var.TypNummer == 1)
                        {
                            LogMark_152t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 155:
                        if (var.TypNummer == 1)
                        {
                            BasePrice_155t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 156:
                        if (var.TypNummer == 2)
                        {
                            CorrType_156t2 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 157:
                        if (var.TypNummer == 1)
                        {
                            RowPrice_157t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 158:
                        if (var.TypNummer == 1)
                        {
                            NoLenCorr_158t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 159:
                        if (var.TypNummer == 1)
                        {
                            CorrPos_159t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 160:
                        if (var.TypNummer == 1)
                        {
                            CorrSeries_160t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 162:
                        switch (var.TypNummer)
                        {
                            case 1:
                                PriceList_162t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 2:
                                PriceList_162t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            default:
                                break;
                        }
                        break;
                    case 163:
                        switch (var.TypNummer)
                        {
                            case 1:
                                VolumeType_163t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 2:
                                VolumeType_163t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 3:
                                VolumeType_163t3 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            default:
                                break;
                        }
                        break;
                    case 164:
                        switch (var.TypNummer)
                        {
                            case 1:
                                DiamType_164t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 4:
                                DiamType_164t4 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            default:
                                // Any type of variable 164 other than 1 and 4 is logged as an old
                                // variable and left unstored.
                                mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_USING_OLD_VARIABLE, var.VariabelNummer, var.TypNummer);
                                break;
                        }
                        break;
                    case 165:
                        if (var.TypNummer == 1)
                        {
                            PoleLowLim_165t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 166:
                        if (var.TypNummer == 1)
                        {
                            PoleUppLim_166t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 167:
                        if (var.TypNummer == 1)
                        {
                            PoleMeasPt_167t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 169:
                        if (var.TypNummer == 1)
                        {
                            Density_169t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 190:
                        switch (var.TypNummer)
                        {
                            case 1:
                                MaxLog_190t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 2:
                                MaxLog_190t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            default:
                                break;
                        }
                        break;
                    case 191:
                        switch (var.TypNummer)
                        {
                            // The four distribution variants of variable 191 exclude each other:
                            // storing one sets the other three to null, so if a file holds
                            // several, the last one read replaces the rest. Types 3 and 5 are only
                            // logged as old variables.
                            case 1:
                                SpecList_191t1 = new NumeriskVariabel(var, ref mMessageList);
                                SpecList_191t2 = null;
                                SpecList_191t4 = null;
                                SpecList_191t6 = null;
                                return true;
                            case 2:
                                SpecList_191t2 = new NumeriskVariabel(var, ref mMessageList);
                                SpecList_191t1 = null;
                                SpecList_191t4 = null;
                                SpecList_191t6 = null;
                                return true;
                            case 4:
                                SpecList_191t4 = new NumeriskVariabel(var, ref mMessageList);
                                SpecList_191t1 = null;
                                SpecList_191t2 = null;
                                SpecList_191t6 = null;
                                return true;
                            case 6:
                                SpecList_191t6 = new NumeriskVariabel(var, ref mMessageList);
                                SpecList_191t1 = null;
                                SpecList_191t2 = null;
                                SpecList_191t4 = null;
                                return true;
                            case 3:
                            case 5:
                                mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_USING_OLD_VARIABLE, var.VariabelNummer, var.TypNummer);
                                break;
                            default:
                                break;
                        }
                        break;
                    case 192:
                        switch (var.TypNummer)
                        {
                            // Same mutual exclusion for the five deviation types of variable 192;
                            // GetAssortments and SaveToFile rely on at most one being non-null.
                            case 1:
                                MaxDeviat_192t1 = new NumeriskVariabel(var, ref mMessageList);
                                MaxDeviat_192t2 = null;
                                MaxDeviat_192t3 = null;
                                MaxDeviat_192t4 = null;
                                MaxDeviat_192t5 = null;
                                return true;
                            case 2:
                                MaxDeviat_192t2 = new NumeriskVariabel(var, ref mMessageList);
                                MaxDeviat_192t1 = null;
                                MaxDeviat_192t3 = null;
                                MaxDeviat_192t4 = null;
                                MaxDeviat_192t5 = null;
                                return true;
                            case 3:
                                MaxDeviat_192t3 = new NumeriskVariabel(var, ref mMessageList);
                                MaxDeviat_192t2 = null;
                                MaxDeviat_192t1 = null;
                                MaxDeviat_192t4 = null;
                                MaxDeviat_192t5 = null;
                                return true;
                            case 4:
                                MaxDeviat_192t4 = new NumeriskVariabel(var, ref mMessageList);
                                MaxDeviat_192t2 = null;
                                MaxDeviat_192t3 = null;
                                MaxDeviat_192t1 = null;
                                MaxDeviat_192t5 = null;
                                return true;
                            case 5:
                                MaxDeviat_192t5 = new NumeriskVariabel(var, ref mMessageList);
                                MaxDeviat_192t2 = null;
                                MaxDeviat_192t3 = null;
                                MaxDeviat_192t4 = null;
                                MaxDeviat_192t1 = null;
                                return true;
                            default:
                                break;
                        }
                        break;
                    case 196:
                        if (var.TypNummer == 1)
                        {
                            OverProd_196t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 198:
                        if (var.TypNummer == 1)
                        {
                            AppMethod_198t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 502:
                        if (var.TypNummer == 1)
                        {
                            LowDbhBrk_502t1 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 530:
                        // Unlike the cases above, variables 530, 857 and 858 store the field and
                        // leave the switch with break, so the method ends at return false for them
                        // even though the value was kept.
                        if (var.TypNummer == 1)
                            DiamSections_530t1 = new NumeriskVariabel(var, ref mMessageList);
                        break;
                    case 857:
                        switch (var.TypNummer)
                        {
                            case 1:
                                UprId_857t1 = new StrangVariabel(var, ref mMessageList);
                                break;
                            case 2:
                                Internnr1Saljare_var857t2 = new StrangVariabel(var, ref mMessageList);
                                break;
                            case 3:
                                Kontrakt_var857t3 = new StrangVariabel(var, ref mMessageList);
                                break;
                            case 4:
                                HuvudkodSaljare_var857t4 = new StrangVariabel(var, ref mMessageList);
                                break;
                            case 5:
                                HuvudkodKopare_var857t5 = new StrangVariabel(var, ref mMessageList);
                                break;
                            case 6:
                                Ursprung_var857t6 = new StrangVariabel(var, ref mMessageList);
                                break;
                            case 7:
                                LKF_var857t7 = new StrangVariabel(var, ref mMessageList);
                                break;
                            case 8:
                                Puid_857t8 = new StrangVariabel(var, ref mMessageList);
                                break;
                            default:
                                break;
                        }
                        break;
                    case 858:
                        switch (var.TypNummer)
                        {
                            case 2:
                                FromDatum_858t2 = new StrangVariabel(var, ref mMessageList);
                                break;
                            case 3:
                                TomDatum_858t3 = new StrangVariabel(var, ref mMessageList);
                                break;
                            case 4:
                                Inaktiv_858t4 = new NumeriskVariabel(var, ref mMessageList);
                                break;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (NullReferenceException)
            {
                // A null reference while building a field, and any other exception below, is
                // recorded as ERROR_READING_VARIABLE with the variable and type numbers instead of
                // propagating to the loader.
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, var.VariabelNummer, var.TypNummer);
            }
            catch
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, var.VariabelNummer, var.TypNummer);
            }


            // Reached for unknown pairs, for types a case does not accept, and after a caught
            // exception.
            return false;
        }

        /// <summary>
        /// Builds one Assortment per assortment of every species. Per-species values are indexed by
        /// specIdx, per-assortment values by assortmentCounter, and values stored per matrix cell
        /// or per class are read through running offsets that carry over from one assortment to the
        /// next. Read failures inside the price matrix loop are collected as text in
        /// ErrorMessageReadFile rather than thrown; missing required variables such as
        /// NumTreeSpec_111t1 or TreeSpec_120t1 throw.
        /// </summary>
        public List<Assortment> GetAssortments()
        {
            string errMsg = "";
            List<Assortment> assortments = new List<Assortment>();

            // The species count comes from the first value of variable 111, and variable 116 gives
            // one assortment count per species.
            int numSpecies = this.NumTreeSpec_111t1[0];
            // assortmentCounter counts assortments across all species; diameterCounter and
            // lengthCounter sum the class counts of the previous assortments; distListCounter
            // counts matrix cells; productCounter sums product groups of the previous species;
            // oversizeCounter counts length classes read from variable 135 type 1.
            int assortmentCounter = 0;
            int diameterCounter = 0;
            int lengthCounter = 0;
            int distListCounter = 0;
            int productCounter = 0;
            int oversizeCounter = 0;

            for (int specIdx = 0; specIdx < numSpecies; specIdx++)
            {
                for (int j = 0; j < this.NumAsst_116t1[specIdx]; j++)
                {
                    // AssortmentId is 1-based and runs across all species, so the first assortment
                    // of the second species continues the numbering of the first.
                    Assortment asst = new Assortment()
                    {
                        AssortmentId = assortmentCounter + 1,
                        SpeciesIndex = specIdx
                    };

                    // Free-cut type is a per-assortment value, while the following species fields
                    // are read with specIdx so every assortment of a species gets the same values.
                    if (this.FreeBuck_119t1 != null && this.FreeBuck_119t1.HasValues())
                    {
                        asst.FreeCutType = this.FreeBuck_119t1[assortmentCounter];
                    }

                    asst.SpecieName = this.TreeSpec_120t1[specIdx];

                    if (this.TreeSpec_120t3 != null && this.TreeSpec_120t3.HasValues())
                    {
                        asst.SpecieCode = this.TreeSpec_120t3[specIdx];
                    }
                    if (this.Grade_141t2 != null && this.Grade_141t2.HasValues())
                    {
                        asst.GradeType = this.Grade_141t2[specIdx];
                    }
                    if (this.SoundConst_147t1 != null && this.SoundConst_147t1.HasValues())
                    {
                        asst.SoundConst = this.SoundConst_147t1[specIdx];
                    }
                    if (this.SoundFact_148t1 != null && this.SoundFact_148t1.HasValues())
                    {
                        asst.SoundFactor1 = this.SoundFact_148t1[specIdx];
                    }
                    if (this.SoundFact_148t2 != null && this.SoundFact_148t2.HasValues())
                    {
                        asst.SoundFactor2 = this.SoundFact_148t2[specIdx];
                    }
                    if (this.SoundFact_148t3 != null && this.SoundFact_148t3.HasValues())
                    {
                        asst.SoundFactorTolerance = this.SoundFact_148t3[specIdx];
                    }
                    if (this.FuncMode_149t1 != null && this.FuncMode_149t1.HasValues())
                    {
                        asst.SoundFactorFunctionType = this.FuncMode_149t1[specIdx];
                    }

                    switch (asst.SpecieCode)
                    {
                        case "1":// Tall
                            asst.Overmaal = 0; //m
                            break;
                        case "2": // gran
                            asst.Overmaal = 0;
                            break;
                        case "3":// björk
                            asst.Overmaal = 0;
                            break;
                        default:
                            asst.Overmaal = 0;
                            break;
                    }

                    if (this.LngthForCalc_101t1 != null && this.LngthForCalc_101t1.HasValues())
                    {
                        // Only the first value of variable 101 is used, so every assortment gets
                        // the same length for calculation.
                        asst.LengthForCalc = this.LngthForCalc_101t1[0];
                    }
                    if (this.BarkPar_113t4 != null && this.BarkPar_113t4.HasValues())
                    {
                        // Values above 100 are scaled down by 100000, for example 2500 becomes
                        // 0.025; values of 100 or less are used unchanged.
                        if (this.BarkPar_113t4[0] > 100)
                        {
                            asst.Barklat = (decimal)(this.BarkPar_113t4[0] / 100000.0);
                        }
                        else
                        {
                            asst.Barklat = (decimal)this.BarkPar_113t4[0];
                        }
                    }

                    if (this.BarkPar_113t1 != null && this.BarkPar_113t1.HasValues())
                    {
                        // Values of variable 113 type 1 are taken in consecutive pairs; with 5
                        // values, 5 / 2 gives 2 pairs and the fifth value is ignored. The same
                        // full list is assigned to every assortment.
                        BarkPar[] pars = new BarkPar[this.BarkPar_113t1.AntalVarden() / 2];
                        for (int i = 0; i < pars.Length; i++)
                        {
                            pars[i] = new BarkPar();
                            pars[i].par1 = this.BarkPar_113t1[i * 2];
                            pars[i].par2 = this.BarkPar_113t1[(i * 2) + 1];
                        }
                        asst.BarkPar = pars;
                    }
                    if (this.BarkPar_113t7 != null && this.BarkPar_113t7.HasValues())
                    {
                        // The bark function category is chosen per species; without variable 113
                        // type 7 it is set to None.
                        asst.BarkCalcType = (BarkFunctionCategory)this.BarkPar_113t7[specIdx];
                    }
                    else
                        asst.BarkCalcType = BarkFunctionCategory.None;

                    if (this.AsstDescr_121t1 != null && this.AsstDescr_121t1.HasValues())
                    {
                        asst.AssortmentName = this.AsstDescr_121t1[assortmentCounter];
                    }
                    if (this.AsstDescr_121t2 != null && this.AsstDescr_121t2.HasValues())
                    {
                        asst.AssortmentCode = this.AsstDescr_121t2[assortmentCounter];
                    }

                    if (this.AsstDescr_121t3 != null && this.AsstDescr_121t3.HasValues())
                    {
                        asst.AssortmentIdentity = this.AsstDescr_121t3[assortmentCounter];
                    }
                    else
                        asst.AssortmentIdentity = "";

                    if (this.StemTypeDescr_124t1 != null && this.StemTypeDescr_124t1.HasValues())
                    {
                        asst.StemTypeName = this.StemTypeDescr_124t1[assortmentCounter];
                    }
                    else
                        asst.StemTypeName = "";

                    if (this.StemTypeNum_123t1 != null && this.StemTypeNum_123t1.HasValues())
                    {
                        asst.StemTypeId = this.StemTypeNum_123t1[assortmentCounter];
                    }

                    if (this.ProdDescr_127t1 != null && this.ProdDescr_127t1.HasValues())
                    {
                        if (this.ProdGrpNum_126t1 != null && this.ProdGrpNum_126t1.HasValues())
                        {
                            // ProdGrpNum is a 1-based group number within the species, and
                            // productCounter is the number of groups of all earlier species. For
                            // example, with 3 groups for species 0, group 2 of species 1 is read
                            // at 3 + 2 - 1 = 4.
                            asst.ProductGroupName = this.ProdDescr_127t1[productCounter + this.ProdGrpNum_126t1[assortmentCounter] - 1];
                        }
                        else
                            asst.ProductGroupName = "";
                    }
                    else
                        asst.ProductGroupName = "";

                    if (this.ProdGrpNum_126t1 != null && this.ProdGrpNum_126t1.HasValues())
                    {
                        asst.ProductGroupId = this.ProdGrpNum_126t1[assortmentCounter];
                    }

                    // Each assortment stores NumDiaCl + 1 diameter limits, so its first limit sits
                    // at the sum of earlier class counts plus one extra limit per earlier
                    // assortment. Example: assortment 0 has 3 classes and uses indices 0 to 3;
                    // assortment 1 then starts at 3 + 1 = 4.
                    for (int i = 0; i < this.NumDiaCl_117t1[assortmentCounter]; i++)
                    {
                        asst.PriceMatrix.AddDiameterClass();
                        asst.PriceMatrix.SetDiameter(i, this.DiaGradLmt_131t1[diameterCounter + i + assortmentCounter]);
                    }

                    // The minimum diameter is the first limit of the block and the maximum is the
                    // extra limit after the last class; with 3 classes starting at 4, they are
                    // read at 4 and 7.
                    asst.MinDiameter = this.DiaGradLmt_131t1[diameterCounter + assortmentCounter];
                    asst.MaxDiameter = this.DiaGradLmt_131t1[diameterCounter + this.NumDiaCl_117t1[assortmentCounter] + assortmentCounter];

                    for (int i = 0; i < this.NumLngthCl_118t1[assortmentCounter]; i++)
                    {
                        asst.PriceMatrix.AddLengthClass();
                        // Length limits use the same layout as diameters: NumLngthCl + 1 values
                        // per assortment, offset by earlier class counts plus assortmentCounter.
                        asst.PriceMatrix.SetLength(i, this.LwrLngthLmt_132t1[lengthCounter + i + assortmentCounter]);
                        // Length oversize is read with its own counter, one value per length class
                        // across all assortments, not with the limit offset.
                        if (this.OverSize_135t1 != null && this.OverSize_135t1.HasValues())
                            asst.PriceMatrix.SetLengthOversize(i, this.OverSize_135t1[oversizeCounter++]);

                    }

                    if (this.OtherDia_134t1 != null)
                    {
                        asst.MinTopDiameter = this.OtherDia_134t1[assortmentCounter];

                    }

                    if (this.OtherDia_134t2 != null)
                    {
                        asst.MaxRootDiameter = this.OtherDia_134t2[assortmentCounter];
                    }


                    // As with diameters, the maximum length is the extra limit after the last
                    // length class of this assortment.
                    asst.MinLength = this.LwrLngthLmt_132t1[lengthCounter + assortmentCounter];
                    asst.MaxLength = this.LwrLngthLmt_132t1[lengthCounter + this.NumLngthCl_118t1[assortmentCounter] + assortmentCounter];

                    if (this.OverSize_135t3 != null && this.OverSize_135t3.HasValues())
                    {
                        asst.CutWindowLowerLimit = this.OverSize_135t3[assortmentCounter];
                    }
                    if (this.Oversize_135t4 != null && this.Oversize_135t4.HasValues())
                    {
                        asst.CutWindowUpperLimit = this.Oversize_135t4[assortmentCounter];
                    }


                    if (this.BuckCrit_136t1 != null && this.BuckCrit_136t1.HasValues())
                    {
                        asst.BuckingCondition = (BuckingConditions)this.BuckCrit_136t1[assortmentCounter];
                    }
                    if (this.BuckPri_137t1 != null && this.BuckPri_137t1.HasValues())
                    {
                        asst.BuckingPriority = (BuckingPriorities)this.BuckPri_137t1[assortmentCounter];
                    }
                    if (this.BuckCrit_136t2 != null && this.BuckCrit_136t2.HasValues())
                    {
                        // A value of 0 means apportionment bucking is allowed; any other value
                        // stores false.
                        asst.ApportionmentBuckingAllowed = this.BuckCrit_136t2[assortmentCounter] == 0 ? true : false;
                    }
                    if (this.Grade_141t1 != null && this.Grade_141t1.HasValues())
                    {
                        asst.Quality = this.Grade_141t1[assortmentCounter];

                        // Quality is a bit mask; bits are read from least significant upward and
                        // each set bit adds its 1-based position as a grade. Example: 5 is "101",
                        // giving "1,3," and the grades 1 and 3.
                        string bin = Convert.ToString(asst.Quality, 2);

                        string result = "";

                        char[] values = bin.ToCharArray();
                        int length = values.Length;

                        int idx = 1;
                        for (int i = length - 1; i >= 0; i--)
                        {
                            if (values[i] == '1')
                            {
                                result += string.Format("{0},", idx);
                            }
                            idx++;
                        }
                        foreach (var item in result.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            if (int.TryParse(item, out int grade))
                            {
                                asst.StanForD2010Grades.Add(grade);
                            }
                        }
                    }
                    if (this.TopToler_145t1 != null && this.TopToler_145t1.HasValues())
                    {
                        asst.ToleraceAtQualityLimitTop = this.TopToler_145t1[assortmentCounter];
                    }
                    if (this.ButtToler_146t1 != null && this.ButtToler_146t1.HasValues())
                    {
                        asst.ToleraceAtQualityLimitRoot = this.ButtToler_146t1[assortmentCounter];
                    }
                    if (this.Marking_151t1 != null && this.Marking_151t1.HasValues())
                    {
                        asst.AssortmentMarking = this.Marking_151t1[assortmentCounter];
                    }

                    // The low seven bits give the price type and a value above 128 marks prices
                    // including bark; for example 130 gives price type 2 with bark included.
                    asst.PriceType = (PriceTypes)(this.PriceCat_161t1[assortmentCounter] % 128);
                    asst.PriceIncludingBark = this.PriceCat_161t1[assortmentCounter] > 128;
                    if (this.VolumeType_163t1 != null && this.VolumeType_163t1.HasValues())
                    {
                        asst.VolumeType = (VolumeTypes)this.VolumeType_163t1[assortmentCounter];
                    }

                    if (this.DiamType_164t1 != null && this.DiamType_164t1.HasValues())
                    {
                        asst.DiameterMeasuringType = (DiameterMeasuringTypes)this.DiamType_164t1[assortmentCounter];
                    }
                    if (this.DiamType_164t4 != null && this.DiamType_164t4.HasValues())
                    {
                        asst.TopDiameterPosition = this.DiamType_164t4[assortmentCounter];
                    }

                    if (this.MaxLog_190t1 != null && this.MaxLog_190t1.HasValues())
                    {
                        // Codes are grouped in pairs: 1 and 2 give a total limit, 3 and 4 per
                        // diameter class, 5 and 6 per length class, 7 and 8 per cell, and any
                        // other code no limit. The raw code is kept beside the mapped value.
                        switch (this.MaxLog_190t1[assortmentCounter])
                        {
                            case 1:
                            case 2:
                                asst.LimitationType = LimitationType.Total;
                                break;
                            case 3:
                            case 4:
                                asst.LimitationType = LimitationType.InDiameterClass;
                                break;
                            case 5:
                            case 6:
                                asst.LimitationType = LimitationType.InLengthClass;
                                break;
                            case 7:
                            case 8:
                                asst.LimitationType = LimitationType.PerCell;
                                break;

                            default:
                                asst.LimitationType = LimitationType.NoLimitation;
                                break;
                        }
                        asst.LimitationType_190t1 = this.MaxLog_190t1[assortmentCounter];
                    }

                    // Distribution is enabled from the first value of variable 198 only, for every
                    // assortment; when that value is 0 or missing the assortment keeps its
                    // default.
                    if (this.AppMethod_198t1 != null && this.AppMethod_198t1.HasValues() && this.AppMethod_198t1.Length > 0 && this.AppMethod_198t1[0] > 0)
                    {
                        asst.DistributionAllowed = true;
                    }

                    // The five deviation checks run in order and a later one would overwrite an
                    // earlier one; SetVariable keeps only one non-null, so in practice one
                    // applies. Types 1 and 3 are currency, 2 and 4 percent, 5 permille.
                    if (this.MaxDeviat_192t1 != null && (this.MaxDeviat_192t1 != null) && this.MaxDeviat_192t1.HasValues())
                    {
                        asst.DistributionMaxDeviation = this.MaxDeviat_192t1[assortmentCounter];
                        asst.ToleranceType = ToleranceTypes.Currency;
                    }
                    if (this.MaxDeviat_192t2 != null && (this.MaxDeviat_192t2 != null) && this.MaxDeviat_192t2.HasValues())
                    {
                        asst.DistributionMaxDeviation = this.MaxDeviat_192t2[assortmentCounter];
                        asst.ToleranceType = ToleranceTypes.Percent;
                    }
                    if (this.MaxDeviat_192t3 != null && (this.MaxDeviat_192t3 != null) && this.MaxDeviat_192t3.HasValues())
                    {
                        asst.DistributionMaxDeviation = this.MaxDeviat_192t3[assortmentCounter];
                        asst.ToleranceType = ToleranceTypes.Currency;
                    }
                    if (this.MaxDeviat_192t4 != null && (this.MaxDeviat_192t4 != null) && this.MaxDeviat_192t4.HasValues())
                    {
                        asst.DistributionMaxDeviation = this.MaxDeviat_192t4[assortmentCounter];
                        asst.ToleranceType = ToleranceTypes.Percent;
                    }
                    if (this.MaxDeviat_192t5 != null && (this.MaxDeviat_192t5 != null) && this.MaxDeviat_192t5.HasValues())
                    {
                        asst.DistributionMaxDeviation = this.MaxDeviat_192t5[assortmentCounter];
                        asst.ToleranceType = ToleranceTypes.Permille;
                    }

                    if (this.OverProd_196t1 != null && this.OverProd_196t1.HasValues())
                    {
                        asst.LimitationAction = (LimitationActionEnum)this.OverProd_196t1[assortmentCounter];
                    }


                    // These flags are fresh for each assortment, so each kind of read failure adds
                    // at most one message per assortment even if every cell fails.
                    bool priceReadingFailed = false;
                    bool colorMarkReadingFailed = false;
                    bool limitationReadingFailed = false;
                    bool distributionReadingFailed = false;

                    // Cells are visited length-major, diameters inner, so the flat per-cell lists
                    // are laid out as all diameters of the first length, then of the next.
                    // Example: 2 lengths and 3 diameters consume 6 consecutive values starting at
                    // distListCounter.
                    for (int L = 0; L < asst.PriceMatrix.NoLengths; L++)
                    {
                        for (int D = 0; D < asst.PriceMatrix.NoDiameters; D++)
                        {
                            try
                            {
                                // Each cell value sits in its own try, so a failure in prices does
                                // not stop colour, limitation or distribution values for the same
                                // cell from being read.
                                if (this.PriceList_162t2 != null && this.PriceList_162t2.HasValues())
                                {
                                    asst.PriceMatrix.SetPriceValue(L, D, this.PriceList_162t2[distListCounter]);
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                if (!priceReadingFailed)
                                {
                                    errMsg += "Misslyckades att läsa priser för " + asst.AssortmentName + "." + Environment.NewLine;
                                    priceReadingFailed = true;
                                }
                            }

                            try
                            {
                                if (LogMark_152t1 != null && LogMark_152t1.HasValues())
                                {
                                    asst.PriceMatrix.SetColorValues(L, D, this.LogMark_152t1[distListCounter]);
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                if (!colorMarkReadingFailed)
                                {
                                    errMsg += "Misslyckades att läsa färgmärkning för " + asst.AssortmentName + "." + Environment.NewLine;
                                    colorMarkReadingFailed = true;
                                }
                            }

                            try
                            {
                                if (MaxLog_190t2 != null && MaxLog_190t2.HasValues())
                                {
                                    asst.PriceMatrix.SetLimitationValue(L, D, this.MaxLog_190t2[distListCounter]);
                                }
                            }
                            catch
                            {
                                if (!limitationReadingFailed)
                                {
                                    errMsg += "Misslyckades att läsa begräningsåtgärd för " + asst.AssortmentName + "." + Environment.NewLine;
                                    limitationReadingFailed = true;
                                }
                            }

                            try
                            {
                                if (SpecList_191t1 != null && (SpecList_191t1 != null) && SpecList_191t1.HasValues())
                                {
                                    // DistributionType is set on every cell where a value is read;
                                    // because only one variant of variable 191 is kept, it ends as
                                    // that variant's number.
                                    asst.PriceMatrix.SetDistributionValue(L, D, this.SpecList_191t1[distListCounter]);
                                    asst.DistributionType = 1;
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                if (!distributionReadingFailed)
                                {
                                    errMsg += "Misslyckades att läsa distributionsvärden för " + asst.AssortmentName + "." + Environment.NewLine;
                                    distributionReadingFailed = true;
                                }
                            }
                            try
                            {
                                if (SpecList_191t2 != null && (SpecList_191t2 != null) && SpecList_191t2.HasValues())
                                {
                                    asst.PriceMatrix.SetDistributionValue(L, D, this.SpecList_191t2[distListCounter]);
                                    asst.DistributionType = 2;
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                if (!distributionReadingFailed)
                                {
                                    errMsg += "Misslyckades att läsa distributionsvärden för " + asst.AssortmentName + "." + Environment.NewLine;
                                    distributionReadingFailed = true;
                                }
                            }
                            try
                            {
                                if (SpecList_191t4 != null && (SpecList_191t4 != null) && SpecList_191t4.HasValues())
                                {
                                    asst.PriceMatrix.SetDistributionValue(L, D, this.SpecList_191t4[distListCounter]);
                                    asst.DistributionType = 4;
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                if (!distributionReadingFailed)
                                {
                                    errMsg += "Misslyckades att läsa distributionsvärden för " + asst.AssortmentName + "." + Environment.NewLine;
                                    distributionReadingFailed = true;
                                }
                            }
                            try
                            {
                                if (SpecList_191t6 != null && (SpecList_191t6 != null) && SpecList_191t6.HasValues())
                                {
                                    asst.PriceMatrix.SetDistributionValue(L, D, this.SpecList_191t6[distListCounter]);
                                    asst.DistributionType = 6;
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                if (!distributionReadingFailed)
                                {
                                    errMsg += "Misslyckades att läsa distributionsvärden för " + asst.AssortmentName + "." + Environment.NewLine;
                                    distributionReadingFailed = true;
                                }
                            }

                            // Advanced once per cell whether or not any read succeeded, so the
                            // next assortment still starts at the right position in the per-cell
                            // lists.
                            distListCounter++;
                        }
                    }

                    if (this.Buyer_32t2 != null && this.Buyer_32t2.HasValues())
                    {
                        asst.DestinationNo = this.Buyer_32t2[assortmentCounter];
                    }

                    assortments.Add(asst);

                    // The offsets move past this assortment's classes; the extra limit per
                    // assortment is accounted for by adding assortmentCounter at each lookup
                    // rather than here.
                    assortmentCounter++;
                    diameterCounter += asst.PriceMatrix.NoDiameters;
                    lengthCounter += asst.PriceMatrix.NoLengths;


                }
                // Product groups are counted per species, so productCounter moves only after all
                // assortments of a species are built.
                if (this.NumProdGrp_125t1 != null)
                {
                    productCounter += this.NumProdGrp_125t1[specIdx];
                }

            }
            // Replaces any earlier message; an empty string means no cell read failed in this
            // call.
            this.ErrorMessageReadFile = errMsg;

            return assortments;
        }



        #region variables to export to Aptfil.

        private bool mHandleAutoQuality;
        
        public bool HandleAutoQuality
        {
            get { return mHandleAutoQuality; }
            set { mHandleAutoQuality = value; }
        }
        private bool mHandleColorMarking;

        public bool HandleColorMarking
        {
            get { return mHandleColorMarking; }
            set { mHandleColorMarking = value; }
        }

        private bool mHandleStemTypes;

        public bool HandleStemTypes
        {
            get { return mHandleStemTypes; }
            set { mHandleStemTypes = value; }
        }

        private bool mHandleProductGroups;

        public bool HandleProductGroups
        {
            get { return mHandleProductGroups; }
            set { mHandleProductGroups = value; }
        }

        private bool mHandleLengthOversize;

        public bool HandleLengthOversize
        {
            get { return mHandleLengthOversize; }
            set { mHandleLengthOversize = value; }
        }

        private bool mHandleDiameterOversize;

        public bool HandleDiameterOversize
        {
            get { return mHandleDiameterOversize; }
            set { mHandleDiameterOversize = value; }
        }

        private string m_ErrorMessageReadFile;

        /// <summary>
        /// Filled by GetAssortments with one line per assortment and failing value kind; not
        /// cleared by any other member shown here.
        /// </summary>
        public string ErrorMessageReadFile
        {
            get { return m_ErrorMessageReadFile; }
            set { m_ErrorMessageReadFile = value; }
        }

        private List<string[]> mProdGroups;
        private bool mUseStartQualities;

        /// <summary>
        /// Stores the product group names for a species index, growing the list as needed. Example:
        /// on an empty list with specie 2, three placeholder arrays are added for indices 0 to 2
        /// and index 2 is then replaced. A negative index makes the list indexer throw.
        /// </summary>
        public void SetProductGroupsForSpecie(int specie, string[] prodGroups)
        {
            if (mProdGroups == null)
                this.mProdGroups = new List<string[]>();

            if (specie >= this.mProdGroups.Count)
            {
                // Placeholders are arrays holding one empty string, so species without groups set
                // still have a non-null entry.
                for (int i = this.mProdGroups.Count; i <= specie; i++)
                    this.mProdGroups.Add(new string[] { "" });
            }
            this.mProdGroups[specie] = prodGroups;
        }

        public bool UseStartQualities
        {
            get { return mUseStartQualities; }
            set { mUseStartQualities = value; }
        }

        private List<Assortment> mAssortments = new List<Assortment>();
 

        /// <summary>
        /// Appends to this object's own list; GetAssortments builds a new list from the loaded
        /// variables and does not read this one.
        /// </summary>
        public void AddAssortment(Assortment assortmentToAdd)
        {
            this.mAssortments.Add(assortmentToAdd);
        }


        private List<string[]> mQualityInfoPerSpecie;


        /// <summary>
        /// Works like SetProductGroupsForSpecie but for quality names, padding with
        /// one-empty-string arrays up to the requested species index.
        /// </summary>
        public void SetQualities(int specie, string[] qualityNames)
        {
            if (this.mQualityInfoPerSpecie == null)
                this.mQualityInfoPerSpecie = new List<string[]>();

            if (specie >= this.mQualityInfoPerSpecie.Count)
            {
                for (int i = this.mQualityInfoPerSpecie.Count; i <= specie; i++)
                    this.mQualityInfoPerSpecie.Add(new string[] { "" });
            }
            this.mQualityInfoPerSpecie[specie] = qualityNames;

        }


        /// <summary>
        /// Writes every stored variable to FileName in a fixed order and returns "OK", the text of
        /// a caught exception, or "Felaktiga data." when the checks on variables 111 and 116 fail.
        /// Many fields are written without a null check, so they must be set before saving.
        /// </summary>
        public string SaveToFile()
        {

            // Nothing is written and no directory is created unless both the species count and the
            // assortment counts pass VariabelKontroll.
            if (VariabelKontroll(NumTreeSpec_111t1) && VariabelKontroll(this.NumAsst_116t1))
            {
                // Creates the missing target directory so the StreamWriter below can create the
                // file.
                if (!Directory.Exists(Path.GetDirectoryName(FileName)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(FileName));
                }
                // ISO-8859-1 maps each character to one byte, which the checksum step depends on
                // when it reads the text back and sums character codes.
                StreamWriter sw = new StreamWriter(FileName, false, Encoding.GetEncoding("ISO-8859-1"));

                try
                {

                    // Variables are written in ascending variable number order; optional ones are
                    // skipped when null, while required ones are written directly.
                    sw.Write(FilTyp_1t2.ToStanfordString());
                    sw.Write(FilTyp_1t3.ToStanfordString());
                    sw.Write(AptId_2t1.ToStanfordString());
                    sw.Write(AptId_2t2.ToStanfordString());
                    if (Maskinnr_3t1 != null) { sw.Write(Maskinnr_3t1.ToStanfordString()); }
                    sw.Write(Maskinnr_3t2.ToStanfordString());
                    sw.Write(Variant_5t2.ToStanfordString());
                    if (Variant_5t3 != null) { sw.Write(Variant_5t3.ToStanfordString()); }
                    if (Nation_6t1 != null) { sw.Write(Nation_6t1.ToStanfordString()); }
                    sw.Write(DateSaved_12t4.ToStanfordString());
                    sw.Write(BuiDate_13t4.ToStanfordString());
                    if (SiteNo_21t1 != null) { sw.Write(SiteNo_21t1.ToStanfordString()); }
                    if (SiteNo_21t2 != null) { sw.Write(SiteNo_21t2.ToStanfordString()); }
                    if (SiteNo_21t3 != null) { sw.Write(SiteNo_21t3.ToStanfordString()); }
                    if (SiteNo_21t4 != null) { sw.Write(SiteNo_21t4.ToStanfordString()); }
                    if (SiteNo_21t5 != null) { sw.Write(SiteNo_21t5.ToStanfordString()); }

                    if (Org_31t1 != null) { sw.Write(Org_31t1.ToStanfordString()); }
                    if (Org_31t2 != null) { sw.Write(Org_31t2.ToStanfordString()); }
                    if (Org_31t3 != null) { sw.Write(Org_31t3.ToStanfordString()); }
                    if (Org_31t4 != null) { sw.Write(Org_31t4.ToStanfordString()); }
                    if (Org_31t5 != null) { sw.Write(Org_31t5.ToStanfordString()); }

                    if (Buyer_32t1 != null) { sw.Write(Buyer_32t1.ToStanfordString()); }

                    if (Vendor_33t1 != null) { sw.Write(Vendor_33t1.ToStanfordString()); }
                    if (Vendor_33t2 != null) { sw.Write(Vendor_33t2.ToStanfordString()); }
                    if (Vendor_33t3 != null) { sw.Write(Vendor_33t3.ToStanfordString()); }
                    if (Vendor_33t4 != null) { sw.Write(Vendor_33t4.ToStanfordString()); }
                    if (Vendor_33t5 != null) { sw.Write(Vendor_33t5.ToStanfordString()); }
                    if (Vendor_33t6 != null) { sw.Write(Vendor_33t6.ToStanfordString()); }

                    if (SubCon_34t2 != null) { sw.Write(SubCon_34t2.ToStanfordString()); }
                    if (SubCon_34t3 != null) { sw.Write(SubCon_34t3.ToStanfordString()); }
                    if (SubCon_34t4 != null) { sw.Write(SubCon_34t4.ToStanfordString()); }
                    if (SubCon_34t5 != null) { sw.Write(SubCon_34t5.ToStanfordString()); }
                    if (SubCon_34t6 != null) { sw.Write(SubCon_34t6.ToStanfordString()); }

                    if (ContrNo_35t1 != null) { sw.Write(ContrNo_35t1.ToStanfordString()); }
                    if (ContrNo_35t2 != null) { sw.Write(ContrNo_35t2.ToStanfordString()); }

                    sw.Write(LngthForCalc_101t1.ToStanfordString());
                    sw.Write(MeasLngth_102t1.ToStanfordString());
                    sw.Write(EstUpLim_103t1.ToStanfordString());
                    sw.Write(EstLowLim_104t1.ToStanfordString());
                    sw.Write(GradeSys_105t1.ToStanfordString());
                    sw.Write(NumTreeSpec_111t1.ToStanfordString());
                    sw.Write(NumBarkPar_112t1.ToStanfordString());

                    // Types 2 and 3 of variable 113 are written only when variable 112 type 2 has
                    // values, keeping the bark parameter lists consistent with their count
                    // variable.
                    if (this.NumBarkPar_112t2 != null && this.NumBarkPar_112t2.Length > 0)
                    {
                        sw.Write(NumBarkPar_112t2.ToStanfordString());
                    }


                    sw.Write(BarkPar_113t1.ToStanfordString());

                    if (this.NumBarkPar_112t2 != null && this.NumBarkPar_112t2.Length > 0)
                    {
                        sw.Write(BarkPar_113t2.ToStanfordString());
                        sw.Write(BarkPar_113t3.ToStanfordString());
                    }

                    sw.Write(BarkPar_113t4.ToStanfordString());
                    sw.Write(BarkPar_113t7.ToStanfordString());
                    sw.Write(NumAsst_116t1.ToStanfordString());
                    if (Buyer_32t2 != null && Buyer_32t2.HasValues()) { sw.Write(Buyer_32t2.ToStanfordString()); }
                    sw.Write(NumDiaCl_117t1.ToStanfordString());
                    sw.Write(NumLngthCl_118t1.ToStanfordString());
                    sw.Write(FreeBuck_119t1.ToStanfordString());
                    sw.Write(TreeSpec_120t1.ToStanfordString());
                    sw.Write(TreeSpec_120t3.ToStanfordString());
                    sw.Write(AsstDescr_121t1.ToStanfordString());
                    sw.Write(AsstDescr_121t2.ToStanfordString());
                    sw.Write(AsstDescr_121t3.ToStanfordString());
                    if (NumStemType_122t1 != null && NumStemType_122t1.HasValues()) sw.Write(NumStemType_122t1.ToStanfordString());
                    if (StemTypeNum_123t1 != null && StemTypeNum_123t1.HasValues()) sw.Write(StemTypeNum_123t1.ToStanfordString());
                    if (StemTypeDescr_124t1 != null && StemTypeDescr_124t1.HasValues()) sw.Write(StemTypeDescr_124t1.ToStanfordString());
                    if (StemTypeDescr_124t2 != null && StemTypeDescr_124t2.HasValues()) sw.Write(StemTypeDescr_124t2.ToStanfordString());

                    // The group count is written whenever present, but group numbers and
                    // descriptions follow only if at least one species has a non-zero count.
                    if (NumProdGrp_125t1 != null)
                    {
                        sw.Write(NumProdGrp_125t1.ToStanfordString());
                        bool write = false;

                        for (int i = 0; i < NumProdGrp_125t1.Length; i++)
                        {
                            if (NumProdGrp_125t1[i] != 0)
                            {
                                write = true;
                            }
                        }


                        if (write)
                        {
                            sw.Write(ProdGrpNum_126t1.ToStanfordString());
                            sw.Write(ProdDescr_127t1.ToStanfordString());
                        }
                    }

                    sw.Write(DiaGradLmt_131t1.ToStanfordString());
                    sw.Write(LwrLngthLmt_132t1.ToStanfordString());
                    sw.Write(OtherDia_134t1.ToStanfordString());
                    sw.Write(OtherDia_134t2.ToStanfordString());
                    if (OverSize_135t1 != null) sw.Write(OverSize_135t1.ToStanfordString());
                    sw.Write(OverSize_135t3.ToStanfordString());
                    sw.Write(Oversize_135t4.ToStanfordString());
                    sw.Write(BuckCrit_136t1.ToStanfordString());
                    sw.Write(BuckPri_137t1.ToStanfordString());
                    sw.Write(Grade_141t1.ToStanfordString());
                    if (Grade_141t2 != null && Grade_141t2.HasValues()) sw.Write(Grade_141t2.ToStanfordString());
                    sw.Write(NumGradUsed_142t1.ToStanfordString());
                    sw.Write(GradDesig_143t1.ToStanfordString());
                    // Type 2 of variable 144 is written only together with type 1.
                    if (InitGrad_144t1 != null)
                    {
                        sw.Write(InitGrad_144t1.ToStanfordString());
                        if (InitGrad_144t2 != null)
                        {
                            sw.Write(InitGrad_144t2.ToStanfordString());
                        }
                    }
                    sw.Write(TopToler_145t1.ToStanfordString());
                    sw.Write(ButtToler_146t1.ToStanfordString());

                    // Variables 148 and 149 are written only when variable 147 has values, so the
                    // sound-factor block is all or nothing.
                    if (SoundConst_147t1 != null && SoundConst_147t1.HasValues())
                    {
                        sw.Write(SoundConst_147t1.ToStanfordString());
                        sw.Write(SoundFact_148t1.ToStanfordString());
                        sw.Write(SoundFact_148t2.ToStanfordString());

                        sw.Write(SoundFact_148t3.ToStanfordString());

                        sw.Write(FuncMode_149t1.ToStanfordString());
                    }
                    if (Marking_151t1 != null) sw.Write(Marking_151t1.ToStanfordString());
                    if (LogMark_152t1 != null) sw.Write(LogMark_152t1.ToStanfordString());
                    // The correction variables 156 to 160 are written only when a base price
                    // exists, each one only if set.
                    if (BasePrice_155t1 != null)
                    {
                        sw.Write(BasePrice_155t1.ToStanfordString());
                        if (CorrType_156t2 != null)
                            sw.Write(CorrType_156t2.ToStanfordString());
                        if (RowPrice_157t1 != null)
                            sw.Write(RowPrice_157t1.ToStanfordString());
                        if (NoLenCorr_158t1 != null)
                            sw.Write(NoLenCorr_158t1.ToStanfordString());
                        if (CorrPos_159t1 != null)
                            sw.Write(CorrPos_159t1.ToStanfordString());
                        if (CorrSeries_160t1 != null)
                            sw.Write(CorrSeries_160t1.ToStanfordString());
                    }

                    sw.Write(PriceCat_161t1.ToStanfordString());
                    sw.Write(PriceList_162t2.ToStanfordString());
                    sw.Write(VolumeType_163t1.ToStanfordString());
                    if (DiamType_164t1 != null) sw.Write(DiamType_164t1.ToStanfordString());
                    if (PoleLowLim_165t1 != null) sw.Write(PoleLowLim_165t1.ToStanfordString());
                    if (PoleUppLim_166t1 != null) sw.Write(PoleUppLim_166t1.ToStanfordString());
                    if (PoleMeasPt_167t1 != null) sw.Write(PoleMeasPt_167t1.ToStanfordString());
                    sw.Write(MaxLog_190t1.ToStanfordString());
                    sw.Write(MaxLog_190t2.ToStanfordString());

                    // Only the first non-null distribution variant is written, in the order 1, 2,
                    // 4, 6.
                    if (this.SpecList_191t1 != null)
                        sw.Write(SpecList_191t1.ToStanfordString());
                    else if (this.SpecList_191t2 != null)
                        sw.Write(SpecList_191t2.ToStanfordString());
                    else if (this.SpecList_191t4 != null)
                        sw.Write(SpecList_191t4.ToStanfordString());
                    else if (this.SpecList_191t6 != null)
                        sw.Write(SpecList_191t6.ToStanfordString());
                    // Only the one deviation variant present is written, in priority order 1, 2,
                    // 3, 4, 5.
                    if (this.MaxDeviat_192t1 != null && this.MaxDeviat_192t1.HasValues())
                        sw.Write(MaxDeviat_192t1.ToStanfordString());
                    else if (this.MaxDeviat_192t2 != null && this.MaxDeviat_192t2.HasValues())
                        sw.Write(MaxDeviat_192t2.ToStanfordString());
                    else if (this.MaxDeviat_192t3 != null && this.MaxDeviat_192t3.HasValues())
                        sw.Write(MaxDeviat_192t3.ToStanfordString());
                    else if (this.MaxDeviat_192t4 != null && this.MaxDeviat_192t4.HasValues())
                        sw.Write(MaxDeviat_192t4.ToStanfordString());
                    else if (this.MaxDeviat_192t5 != null && this.MaxDeviat_192t5.HasValues())
                        sw.Write(this.MaxDeviat_192t5.ToStanfordString());

                    if (OverProd_196t1 != null && OverProd_196t1.HasValues()) sw.Write(OverProd_196t1.ToStanfordString());
                    if (OptnlTxt_200t2 != null) sw.Write(OptnlTxt_200t2.ToStanfordString());
                    sw.Write(AppMethod_198t1.ToStanfordString());

                    if (DBHT_500t1 != null)
                    {
                        sw.Write(DBHT_500t1.ToStanfordString());
                        if (NumDbhCl_501t1 != null)
                        {
                            sw.Write(NumDbhCl_501t1.ToStanfordString());
                            // The flag stays true only when every DBH class count is 0; variable
                            // 502 is written when at least one count is non-zero, and only when
                            // variable 500 is present.
                            bool write = true;

                            for (int i = 0; i < this.NumDbhCl_501t1.AntalVarden(); i++)
                            {
                                if (this.NumDbhCl_501t1[i] != 0)
                                {
                                    write = false;
                                    break;
                                }
                            }

                            if (!write)
                            {
                                sw.Write(LowDbhBrk_502t1.ToStanfordString());
                            }
                        }


                    }


                    // The diameter-section variables 531 types 1 to 5 are written only when the
                    // section count exists.
                    if (NmDSec_530t1 != null)
                    {
                        sw.Write(NmDSec_530t1.ToStanfordString());
                        sw.Write(DSec_531t1.ToStanfordString());
                        sw.Write(DSec_531t2.ToStanfordString());
                        sw.Write(DSec_531t3.ToStanfordString());
                        sw.Write(DSec_531t4.ToStanfordString());
                        sw.Write(DSec_531t5.ToStanfordString());
                    }

                    // The optional 857 and 858 identifiers and dates follow, each written only
                    // when it was loaded or set.
                    if (this.UprId_857t1 != null)
                    {
                        sw.Write(UprId_857t1.ToStanfordString());
                    }
                    if (this.Internnr1Saljare_var857t2 != null)
                    {
                        sw.Write(Internnr1Saljare_var857t2.ToStanfordString());
                    }
                    if (this.Kontrakt_var857t3 != null)
                    {
                        sw.Write(Kontrakt_var857t3.ToStanfordString());
                    }
                    if (this.HuvudkodSaljare_var857t4 != null)
                    {
                        sw.Write(HuvudkodSaljare_var857t4.ToStanfordString());
                    }
                    if (this.HuvudkodKopare_var857t5 != null)
                    {
                        sw.Write(HuvudkodKopare_var857t5.ToStanfordString());
                    }
                    if (this.Ursprung_var857t6 != null)
                    {
                        sw.Write(this.Ursprung_var857t6.ToStanfordString());
                    }
                    if (this.LKF_var857t7 != null)
                    {
                        sw.Write(this.LKF_var857t7.ToStanfordString());
                    }
                    if (this.Puid_857t8 != null)
                    {
                        sw.Write(Puid_857t8.ToStanfordString());
                    }

                    if (this.FromDatum_858t2 != null)
                    {
                        sw.Write(this.FromDatum_858t2.ToStanfordString());
                    }
                    if (this.TomDatum_858t3 != null)
                    {
                        sw.Write(this.TomDatum_858t3.ToStanfordString());
                    }
                    if (this.Inaktiv_858t4 != null)
                    {
                        sw.Write(this.Inaktiv_858t4.ToStanfordString());
                    }

                    // 991 closes the variable list; the writer is then closed so the file can be
                    // reopened for reading.
                    sw.Write("991 ");
                    sw.Close();

                    // The whole written text is read back so the checksum covers exactly what is
                    // on disk, including the closing 991 marker.
                    string fullText = "";
                    StreamReader sr = new StreamReader(FileName, Encoding.GetEncoding("ISO-8859-1"));
                    fullText = sr.ReadToEnd();
                    sr.Close();

                    // Reopened in append mode, so the checksum lands directly after the text it
                    // was computed from.
                    sw = new StreamWriter(FileName, true, Encoding.GetEncoding("ISO-8859-1"));
                    char[] chars = fullText.ToCharArray();

                    int sum = 0;
                    foreach (char c in chars)
                    {
                        sum += (short)c;
                    }

                    // Adds bits 6 and 7 of the sum, shifted down, and keeps the low six bits.
                    // Example: sum 200 is 0xC8; 0xC8 & 0xC0 is 192, divided by 64 gives 3, and
                    // (200 + 3) & 0x3F is 11.
                    int checkSum = (sum + ((sum & 0xC0) / 0x40)) & 0x3F;

                    // The checksum is written as decimal text followed by a tilde as the last
                    // characters of the file.
                    sw.Write(checkSum.ToString() + "~");
                    sw.Close();
                }
                catch (Exception e)
                {
                    // Errors are returned as text instead of thrown, so callers must compare the
                    // result with "OK"; a partly written file may remain.
                    return e.ToString();

                }
                finally
                {
                    // Runs on both paths; the writer may already be closed, and disposing it again
                    // is permitted by StreamWriter.
                    sw.Dispose();
                }

                return "OK";
            }
            else
                return "Felaktiga data.";

        }

        /// <summary>
        /// Returns one entry per value of variable 120 type 1, pairing its zero-based position with
        /// the species name; this position is the same specIdx used by GetAssortments.
        /// </summary>
        public List<AptSpeciesInfo> GetSpecies()
        {
            var species = new List<AptSpeciesInfo>();

            for (int i = 0; i < TreeSpec_120t1.Length; i++)
            {
                species.Add(new AptSpeciesInfo() { SpeciesIndex = i, SpeciesName = TreeSpec_120t1[i] });
            }

            return species;
        }

        #endregion

    }
}
