/*
 * Loads one StanForD report file into typed fields and derives time, volume and per-operator
 * figures from them. The constructor reads the file through StanfordLasare into the inherited
 * mVariabelLista. SattVariabler then passes each variable to SetVariable, which lets the base
 * class claim it first and otherwise stores it in the field for its variable and type number.
 * KontrolleraVariabler then records problems in the inherited mMessageList and clears mFilGodkand
 * for the variables it treats as required. Most public properties recompute their totals from the
 * stored fields on every get, while OperatorInfoList and ShortDownTimeList are built once on first
 * access; FillOperatorInfoList walks flattened multi-value variables with running cursors, taking
 * as many entries per operator as that operator's count says.
 */
using System;
using System.Collections.Generic;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Harvesterrapport
    /// </summary>
    public class DrfFil : StanForDFil
    {
        #region StanfordVariabler
        /// <summary>
        /// Variable 53 types 1 and 2 hold the report interval as text; RapportStarttid and
        /// RapportSluttid convert only the first value of each.
        /// </summary>
        private StrangVariabel RapportIntervallStart_53t1;
        private StrangVariabel RapportIntervallSlut_53t2;
        private NumeriskVariabel AntalLaster_228t2;
        private NumeriskVariabel NumLoadsSpecies_229t2;
        /// <summary>
        /// The 249 types hold volume totals laid out per species and operator; VolymLiter and
        /// FillOperatorInfoList treat them as whole units and add the 1249 value at the same index
        /// as thousandths of them.
        /// </summary>
        private NumeriskVariabel TotalVolymUb_249t1;
        private NumeriskVariabel TotalVolymPb_249t2;
        /// <summary>
        /// 1249 values are always combined with the 249 value at the same index: VolymLiter
        /// multiplies 249 by 1000 and adds 1249 as it is, while FillOperatorInfoList multiplies
        /// 1249 by 0.001 and adds it to 249.
        /// </summary>
        private NumeriskVariabel TotalVolymUb_1249t1;
        private NumeriskVariabel TotalVolymPb_1249t2;
        /// <summary>
        /// One value per operator, added by operator index in FillOperatorInfoList.
        /// </summary>
        private NumeriskVariabel Koravstand_258t2;
        /// <summary>
        /// The 315 filter settings; Stoptidfilter, Huvudtidfilter and Mintidfilter read only value
        /// 0 of types 1, 2 and 3.
        /// </summary>
        private NumeriskVariabel Nertidsfilter_315t1;
        private NumeriskVariabel Huvudfilter_315t2;
        private NumeriskVariabel Mintidsfilter_315t3;
        private NumeriskVariabel Datattyp_315t4;
        /// <summary>
        /// 316 type 2 holds one entry count per operator, while types 3, 5, 8 and 9 are parallel
        /// arrays with all operators' entries stored back to back and read at one shared index, so
        /// the counts decide which slice belongs to which operator.
        /// </summary>
        private NumeriskVariabel Kortider_316t2;
        private NumeriskVariabel Kortidstyp_316t3;
        private NumeriskVariabel Kortidslangd_316t5;
        private NumeriskVariabel KortidsBransle_316t8;
        private NumeriskVariabel Kortidsavstand_316t9;
        /// <summary>
        /// 317 uses the same layout as 316: type 2 gives each operator's entry count, and types 3,
        /// 4 and 5 are parallel flattened arrays read at one running index.
        /// </summary>
        private NumeriskVariabel Nertider_317t2;
        private NumeriskVariabel Nertidstyp_317t3;
        private StrangVariabel Nertidsbeskrivning_317t4;
        private NumeriskVariabel Nertidslangd_317t5;
        private NumeriskVariabel Arbetstider_318t2;
        private NumeriskVariabel Arbetstidslangd_318t6;
        /// <summary>
        /// 319 type 2 gives per-operator counts and types 3, 4 and 5 are flattened parallel arrays;
        /// in FillOperatorInfoList only entries whose type 3 value is 1 become registrations.
        /// </summary>
        private NumeriskVariabel Extratid_319t2;
        private NumeriskVariabel Extratidstyp_319t3;
        private StrangVariabel Extratidsbeskrivning_319t4;
        private NumeriskVariabel Extratidslangd_319t5;
        /// <summary>
        /// Value 0 of type 1 is the number of short-downtime intervals; types 2 and 3 must each
        /// hold exactly that many values for FillDownTimeList to build anything.
        /// </summary>
        private NumeriskVariabel AntaltidsintervallForKortNertid_320t1;
        private NumeriskVariabel NedreGransForIntervall_320t2;
        private NumeriskVariabel AntalnertiderPerIntervall_320t3;
        /// <summary>
        /// Login records: type 2 holds each operator's login count, and types 3 and 4 are parallel
        /// flattened arrays of definition codes and time stamps read at one running index.
        /// </summary>
        private NumeriskVariabel LogintiderAntal_327t2;
        private NumeriskVariabel LogintiderDefinition_327t3;
        private StrangVariabel Logintidpunkter_327t4;
        /// <summary>
        /// 330 type 1 gives each operator's count of detailed records; the other 330 types are
        /// parallel arrays read at one running index, where a type 2 value of 10 marks a repair and
        /// 14 a disturbance.
        /// </summary>
        private NumeriskVariabel AntalSpecifikaTider_330t1;
        private NumeriskVariabel TypAvSpecifikTid_330t2;
        private NumeriskVariabel TypAvStorningEllerReparation_330t3;
        private NumeriskVariabel Storningstid_330t4;
        private StrangVariabel Beskrivning_330t6;
        private StrangVariabel Fritext_330t8;
        private StrangVariabel AnnatID_330t9;
        private StrangVariabel Starttid_330t10;
        private NumeriskVariabel Motortid_330t11;
        /// <summary>
        /// Type 4 is assigned per operator in FillOperatorInfoList; type 3 is looked at only by the
        /// presence check.
        /// </summary>
        private NumeriskVariabel Bransleforbrukning_430t3;
        private NumeriskVariabel Bransleforbrukning_430t4;
        /// <summary>
        /// The reader can deliver 431 type 1 as text or as numbers; SetVariable fills whichever of
        /// these two fields matches, and Motortid reads the one that is set.
        /// </summary>
        private StrangVariabel TotalMotortid_431t1;
        private NumeriskVariabel TotalMotortid_431t1Num;
        /// <summary>
        /// The 448 and 1448 types hold per-operator forwarded volume and mass; a 1448 value is
        /// added as thousandths of the 448 value at the same operator index.
        /// </summary>
        private NumeriskVariabel TotalUtkordVolymUb_448t1;
        private NumeriskVariabel TotalUtkordVolymPb_448t2;
        private NumeriskVariabel VolymPerForareM3sub_448t3;
        private NumeriskVariabel TotalUtkordVolymUb_1448t1;
        private NumeriskVariabel TotalUtkordVolymPb_1448t2;
        private NumeriskVariabel VolymPerForareM3sub_1448t3;
        private NumeriskVariabel MassaPerForare_448t6;

        #endregion

        /// <summary>
        /// Built lazily by the property getters and then cached; null means the list has not been
        /// built yet or was reset through the setter.
        /// </summary>
        private List<OperatorInfo> mOperatorInfoList;
        private List<ShortDownTime> mShortDownTimeList;
        /// <summary>
        /// Assigned only after reading and checking, so it is still empty while SattVariabler and
        /// KontrolleraVariabler run.
        /// </summary>
        private string mFilnamn = "";

        #region Konstruktorer & sattmetoder

        public DrfFil(string filNamn)
        {
            // Clears earlier messages before this file's reading, setting and checking add their
            // own.
            mMessageList.ClearMessages();

            StanfordLasare stnd = new StanfordLasare();

            // LasFil returns the parsed variable list; a null result skips setting mInlast, so
            // SattVariabler will not walk a null list.
            mVariabelLista = stnd.LasFil(filNamn);

            if (mVariabelLista != null)
            {
                mInlast = true;
            }

            // Any exception while setting or checking variables ends up as a message instead of
            // leaving the constructor. mFilGodkand is then set to false.
            try
            {
                // Setting must come before checking, because KontrolleraVariabler and the Starttid
                // and Sluttid properties it calls read the fields that SetVariable fills.
                SattVariabler();
                KontrolleraVariabler();
            }
            catch (Exception ex)
            {
                mFilGodkand = false;
                // The message keeps the file name together with the full exception text, so the
                // cause stays visible after the constructor returns normally.
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_FILE, filNamn, Environment.NewLine, ex.ToString());
            }

            mFilnamn = filNamn;
        }

        /// <summary>
        /// Kontrollerar om filen har alla obligatoriska variabler med korrekt typning
        /// </summary>
        private void KontrolleraVariabler()
        {
            // The file starts out approved; only the checks below that explicitly clear the flag
            // can fail it, and the rest just add messages. Failing when missing are 3,2, 211,2,
            // 315 types 1 to 3, 316 types 3 and 5, 317 types 3 and 5, 327 types 2 to 4 and 330
            // types 2 and 3, plus the start and end time checks at the end.
            mFilGodkand = true;

            if (!StanfordVariabelInitierad(3, 1))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 3, 1);

                if (!KontrolleraTypning(3, 1, Variabeltyper.Alfanumerisk))
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE, 3, 1);
                }
            }

            if (!StanfordVariabelInitierad(3, 2))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 3, 2);
                mFilGodkand = false;
            }

            // A missing 3,3 only adds a message that a harvester is assumed; the file is not
            // failed for it.
            if (!StanfordVariabelInitierad(3, 3))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MACHINE_TYPE_ASSUMING_HARVESTER, 3, 3);

                if (!KontrolleraTypning(3, 3, Variabeltyper.Alfanumerisk))
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE, 3, 3);
                }
            }
            
            if (!StanfordVariabelInitierad(3, 5))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 3, 5);

                if (!KontrolleraTypning(3, 5, Variabeltyper.Alfanumerisk))
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE, 3, 5);
                }
            }

            if (!StanfordVariabelInitierad(3, 6))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 3, 6);

                if (!KontrolleraTypning(3, 6, Variabeltyper.Alfanumerisk))
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE, 3, 6);
                }
            }

            if (!StanfordVariabelInitierad(5, 1))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 5, 1);

                if (!KontrolleraTypning(5, 1, Variabeltyper.Alfanumerisk))
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE, 5, 1);
                }
            }

            // 211,2 holds the operator count that FillOperatorInfoList needs and throws without,
            // so its absence fails the file.
            if (!StanfordVariabelInitierad(211, 2))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 211, 2);
                mFilGodkand = false;

                if (!KontrolleraTypning(211, 2, Variabeltyper.Alfanumerisk))
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE, 211, 2);
                }
            }

            // 223,1 is reported missing only when the machine type 3,3 is absent, has no values,
            // or has 1 as its first value; any other first value gives no message, and nothing
            // here fails the file for 223,1.
            if (!StanfordVariabelInitierad(223, 1))
            {
                if (Maskintyp_3t3 != null && Maskintyp_3t3.AntalVarden() > 0 && Maskintyp_3t3[0] == 1)
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 223, 1);
                }
                else if (Maskintyp_3t3 == null || Maskintyp_3t3.AntalVarden() == 0)
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE,223, 1);
                }
            }

            if (!StanfordVariabelInitierad(228, 2))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 228, 2);
            }

            if (!StanfordVariabelInitierad(249, 1))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 249, 1);
            }

            if (!StanfordVariabelInitierad(249, 2))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 249, 2);
            }

            if (!StanfordVariabelInitierad(1249, 1))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 1249, 1);
            }

            if (!StanfordVariabelInitierad(1249, 2))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 1249, 2);
            }

            if (!StanfordVariabelInitierad(258, 2))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 258, 2);
            }

            // The 315 filter types 1 to 3 fail the file when missing, while type 4 only produces a
            // message.
            if (!StanfordVariabelInitierad(315, 1))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 315, 1);
                mFilGodkand = false;
            }

            if (!StanfordVariabelInitierad(315, 2))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 315, 2);
                mFilGodkand = false;
            }

            if (!StanfordVariabelInitierad(315, 3))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 315, 3);
                mFilGodkand = false;
            }

            if (!StanfordVariabelInitierad(315, 4))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 315, 4);
            }

            if (!StanfordVariabelInitierad(316, 2))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 316, 2);
            }

            if (!StanfordVariabelInitierad(316, 3))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 316, 3);
                mFilGodkand = false;
            }

            if (!StanfordVariabelInitierad(316, 5))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 316, 5);
                mFilGodkand = false;
            }

            if (!StanfordVariabelInitierad(317, 2))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 317, 2);
            }

            if (!StanfordVariabelInitierad(317, 3))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 317, 3);
                mFilGodkand = false;
            }

            if (!StanfordVariabelInitierad(317, 5))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 317, 5);
                mFilGodkand = false;
            }

            if (!StanfordVariabelInitierad(318, 2))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 318, 2);
            }

            if (!StanfordVariabelInitierad(318, 6))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 318, 6);
            }

            if (!StanfordVariabelInitierad(319, 2))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 319, 2);
            }

            if (!StanfordVariabelInitierad(319, 3))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 319, 3);
            }

            if (!StanfordVariabelInitierad(319, 5))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 319, 5);
            }

            if (!StanfordVariabelInitierad(320, 1))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 320, 1);
            }

            if (!StanfordVariabelInitierad(320, 2))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 320, 2);
            }

            if (!StanfordVariabelInitierad(320, 3))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 320, 3);
            }

            // All three login variables fail the file when missing; an approved file is therefore
            // known to have Logintidpunkter_327t4 set, which the time checks at the end rely on.
            if (!StanfordVariabelInitierad(327, 2))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 327, 2);
                mFilGodkand = false;
            }

            if (!StanfordVariabelInitierad(327, 3))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 327, 3);
                mFilGodkand = false;
            }

            if (!StanfordVariabelInitierad(327, 4))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 327, 4);
                mFilGodkand = false;
            }

            if (!StanfordVariabelInitierad(330, 1))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 330, 1);
            }

            if (!StanfordVariabelInitierad(330, 2))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 330, 2);
                mFilGodkand = false;
            }

            if (!StanfordVariabelInitierad(330, 3))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 330, 3);
                mFilGodkand = false;
            }

            if (!StanfordVariabelInitierad(430, 3))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 430, 3);
            }

            // When 431,1 is present but arrived in numeric form, SetVariable stored it in
            // TotalMotortid_431t1Num instead of the text field, and that is reported as a type
            // warning.
            if (!StanfordVariabelInitierad(431, 1))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE, 431, 1);
            }
            else
            {
                if (TotalMotortid_431t1Num != null)
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE, 431, 1);
                }
            }

            // From here on, missing variables are reported with the wrong-type warning and never
            // fail the file.
            if (!StanfordVariabelInitierad(432, 1))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE, 432, 1);
            }

            if (!StanfordVariabelInitierad(448, 1))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE, 448, 1);
            }

            if (!StanfordVariabelInitierad(448, 2))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE, 448, 2);
            }

            if (!StanfordVariabelInitierad(448, 3))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE, 448, 3);
            }

            if (!StanfordVariabelInitierad(1448, 1))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE, 1448, 1);
            }

            if (!StanfordVariabelInitierad(1448, 2))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE, 1448, 2);
            }

            if (!StanfordVariabelInitierad(1448, 3))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE, 1448, 3);
            }

            if (!StanfordVariabelInitierad(330, 4))
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE, 330, 4);
            }

            // The time checks run only while the file is still approved, which guarantees that
            // 327,4 was stored so Starttid and Sluttid can index it.
            if (mFilGodkand)
            {
                // Starttid is seeded with DateTime.Now and keeps only earlier login times, so it
                // equals MinValue only when some login time converts to DateTime.MinValue.
                if (Starttid == DateTime.MinValue)
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_START_TIME);
                    mFilGodkand = false;
                }

                if (Sluttid == DateTime.MinValue)
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_END_TIME);
                    mFilGodkand = false;
                }

                // Sluttid is seeded with Starttid, so a single login time, or login times that are
                // all equal, make the two equal and fail the file. Example: one login at 08:00
                // gives start 08:00 and end 08:00, which hits this branch.
                if (Starttid >= Sluttid)
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_WRONG_TIME);
                    mFilGodkand = false;
                }
            }
            
        }
        #endregion

        #region Variabelhantering

        /// <summary>
        /// Läser in alla variabler i mHeaderVariabelLista
        /// </summary>
        override protected void SattVariabler()
        {
            // mInlast keeps a null mVariabelLista from being walked when reading failed. Variables
            // are dispatched in file order, so a later variable with the same number and type
            // replaces the field an earlier one set.
            if (mInlast)
            {
                foreach (StanfordVariabel var in mVariabelLista)
                {
                    SetVariable(var);
                }
            }
        }

        /// <summary>
        /// Lägger in en specifik variabel i rätt struktur.
        /// </summary>
        /// <param name="var">
        /// Variabel som ska läggas in 
        /// </param>
        override protected Boolean SetVariable(StanfordVariabel var)
        {
            try
            {
                // The base class gets the variable first; when it returns true the variable is not
                // matched again here.
                if (base.SetVariable(var))
                {
                    return true;
                }

                // Each case matches the variable number and then the type number, wraps the raw
                // variable in a StrangVariabel or NumeriskVariabel and returns true; a type number
                // with no case breaks out of the switch and the method returns false.
                switch (var.VariabelNummer)
                {
                    // Unlike the other cases, this one leaves the switch after storing either
                    // type, so the final return false is reached for 53 as well.
                    case 53:
                        switch (var.TypNummer)
                        {
                            case 1:
                                RapportIntervallStart_53t1 = new StrangVariabel(var, ref mMessageList);
                                break;

                            case 2:
                                RapportIntervallSlut_53t2 = new StrangVariabel(var, ref mMessageList);
                                break;
                        }

                        break;                  
                    case 228:
                        if (var.TypNummer == 2)
                        {
                            AntalLaster_228t2 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 229:
                        if (var.TypNummer == 2)
                        {
                            NumLoadsSpecies_229t2 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 249:
                        switch (var.TypNummer)
                        {
                            case 1 :
                                TotalVolymUb_249t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                                
                            case 2:
                                TotalVolymPb_249t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                        }
                        break;
                    case 1249:
                        switch (var.TypNummer)
                        {
                            case 1:
                                TotalVolymUb_1249t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 2:
                                TotalVolymPb_1249t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                        }
                        break;
                    case 258:
                        if (var.TypNummer == 2)
                        {
                            Koravstand_258t2 = new NumeriskVariabel(var, ref mMessageList);
                            return true;
                        }
                        break;
                    case 315:
                        switch (var.TypNummer)
                        {
                            case 1:
                                Nertidsfilter_315t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 2:
                                Huvudfilter_315t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 3:
                                Mintidsfilter_315t3 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 4:
                                Datattyp_315t4 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                        }
                        break;
                    case 316:
                        switch (var.TypNummer)
                        {
                            case 2:
                                Kortider_316t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 3:
                                Kortidstyp_316t3 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            
                            case 5:
                                Kortidslangd_316t5 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            
                            case 8:
                                KortidsBransle_316t8 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            
                            case 9:
                                Kortidsavstand_316t9 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                        }
                        break;
                    case 317:
                        switch (var.TypNummer)
                        {
                            case 2:
                                Nertider_317t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 3:
                                Nertidstyp_317t3 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 4:
                                Nertidsbeskrivning_317t4 = new StrangVariabel(var, ref mMessageList);
                                return true;

                            case 5:
                                Nertidslangd_317t5 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                        }
                        break;
                    case 318:
                        switch (var.TypNummer)
                        {
                            case 2:
                                Arbetstider_318t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 6:
                                Arbetstidslangd_318t6 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                        }
                        break;
                    case 319:
                        switch (var.TypNummer)
                        {
                            case 2:
                                Extratid_319t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 3:
                                Extratidstyp_319t3 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 4:
                                Extratidsbeskrivning_319t4 = new StrangVariabel(var, ref mMessageList);
                                return true;

                            case 5:
                                Extratidslangd_319t5 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                        }
                        break;
                    case 320:
                        switch (var.TypNummer)
                        {
                            case 1:
                                AntaltidsintervallForKortNertid_320t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 2:
                                NedreGransForIntervall_320t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 3:
                                AntalnertiderPerIntervall_320t3 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                        }
                        break;
                    case 327:
                        switch (var.TypNummer)
                        {
                            case 2:
                                LogintiderAntal_327t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            case 3:
                                LogintiderDefinition_327t3 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 4:
                                Logintidpunkter_327t4 = new StrangVariabel(var, ref mMessageList);
                                return true;
                        }
                        break;
                    case 330:
                        switch (var.TypNummer)
                        {
                            case 1:
                                AntalSpecifikaTider_330t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 2:
                                TypAvSpecifikTid_330t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 3:
                                TypAvStorningEllerReparation_330t3 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 4:
                                Storningstid_330t4 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 6:
                                Beskrivning_330t6 = new StrangVariabel(var, ref mMessageList);
                                return true;

                            case 8:
                                Fritext_330t8 = new StrangVariabel(var, ref mMessageList);
                                return true;

                            case 9:
                                AnnatID_330t9 = new StrangVariabel(var, ref mMessageList);
                                return true;

                            case 10:
                                Starttid_330t10 = new StrangVariabel(var, ref mMessageList);
                                return true;

                            case 11:
                                Motortid_330t11 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                        }
                        break;
                    case 430:
                        switch (var.TypNummer)
                        {
                            case 3:
                                Bransleforbrukning_430t3 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 4:
                                Bransleforbrukning_430t4 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                        }
                        break;
                    // The wrapper follows whichever value list the reader filled; true is returned
                    // for type 1 even when both lists are null and neither field gets set.
                    case 431:
                        if (var.TypNummer == 1)
                        {
                            if (var.AlfaNumeriskVardeLista != null)
                            {
                                TotalMotortid_431t1 = new StrangVariabel( var, ref mMessageList);
                            }
                            else if (var.NumeriskVardeLista != null)
                            {
                                TotalMotortid_431t1Num = new NumeriskVariabel( var, ref mMessageList);
                            }
                            return true;
                        }
                        break;
                    case 448:
                        switch (var.TypNummer)
                        {
                            case 1:
                                TotalUtkordVolymUb_448t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 2:
                                TotalUtkordVolymPb_448t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 3:
                                VolymPerForareM3sub_448t3 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                            
                            case 6:
                                MassaPerForare_448t6 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                        }
                        break;
                    case 1448:
                        switch (var.TypNummer)
                        {
                            case 1:
                                TotalUtkordVolymUb_1448t1 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 2:
                                TotalUtkordVolymPb_1448t2 = new NumeriskVariabel(var, ref mMessageList);
                                return true;

                            case 3:
                                VolymPerForareM3sub_1448t3 = new NumeriskVariabel(var, ref mMessageList);
                                return true;
                        }
                        break;

                }
            }
            catch (NullReferenceException)
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, var.VariabelNummer, var.TypNummer);
            }
            catch
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, var.VariabelNummer, var.TypNummer);
            }

            return false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Starttiden för rapportsammanställningen
        /// </summary>
        public DateTime RapportStarttid
        {
            get
            {
                // Without a 53,1 value the result is default(DateTime), which equals
                // DateTime.MinValue.
                if (RapportIntervallStart_53t1 != null && RapportIntervallStart_53t1.Length > 0)
                {
                    return StanForDFil.KonverteraStanfordDatumTillDateTime(RapportIntervallStart_53t1[0]);
                }

                return new DateTime();
            }
        }

        /// <summary>
        /// Sluttiden för rapportsammanställningen
        /// </summary>
        public DateTime RapportSluttid
        {
            get
            {
                // Same rule as RapportStarttid, using the first 53,2 value.
                if (RapportIntervallSlut_53t2 != null && RapportIntervallSlut_53t2.Length > 0)
                {
                    return StanForDFil.KonverteraStanfordDatumTillDateTime(RapportIntervallSlut_53t2[0]);
                }

                return new DateTime();
            }
        }

        /// <summary>
        /// Starttiden för aktuell fil
        /// </summary>
        public DateTime Starttid
        {
            get
            {
                // The minimum search is seeded with the current clock rather than the first value,
                // so login times later than the moment of the call never win and an empty list
                // returns DateTime.Now. The field must be set, which KontrolleraVariabler makes
                // sure of before calling this.
                DateTime minTid = DateTime.Now;

                for (int i = 0; i < Logintidpunkter_327t4.Length; i++)
                {
                    DateTime tid = StanForDFil.KonverteraStanfordDatumTillDateTime(Logintidpunkter_327t4[i]);

                    if (tid < minTid)
                    {
                        minTid = tid;
                    }
                }

                return minTid;
            }
        }

        /// <summary>
        /// Sluttiden för aktuell fil
        /// </summary>
        public DateTime Sluttid
        {
            get
            {
                // Seeding with Starttid means the result is never earlier than Starttid; every
                // login time is converted twice on each get, once inside Starttid and once here.
                DateTime maxTid = Starttid;

                for (int i = 0; i < Logintidpunkter_327t4.Length; i++)
                {
                    DateTime tid = StanForDFil.KonverteraStanfordDatumTillDateTime(Logintidpunkter_327t4[i]);

                    if (tid > maxTid)
                    {
                        maxTid = tid;
                    }
                }

                return maxTid;
            }
        }

        /// <summary>
        /// Utnyttjandegraden för maskinen
        /// </summary>
        public decimal Utnyttjandegrad
        {
            get
            {
                // Percentage of UtnyttjadTid over Tidslangd. Example: 5400 used seconds over 7200
                // seconds gives 0.75 * 100 = 75. With Tidslangd 0 the double division gives
                // infinity or NaN, and Convert.ToDecimal throws OverflowException for those.
                return Convert.ToDecimal(((double)UtnyttjadTid / (double)Tidslangd) * 100);
            }
        }

        /// <summary>
        /// Tidslängden för rapporten i sekunder
        /// </summary>
        public double Tidslangd
        {
            get
            {
                // Uses the first and last stored login times by position, not the minimum and
                // maximum that Starttid and Sluttid search for, so the results agree only when the
                // values are in time order. Example: 07:00 at position 0 and 15:00 at the last
                // position give 28800 seconds.
                DateTime start = StanForDFil.KonverteraStanfordDatumTillDateTime(Logintidpunkter_327t4[0]);
                DateTime slut = StanForDFil.KonverteraStanfordDatumTillDateTime(Logintidpunkter_327t4[Logintidpunkter_327t4.AntalVarden() - 1]);

                TimeSpan diff = slut - start;

                return diff.TotalSeconds;
            }
        }

        /// <summary>
        /// Utnyttjad tid i sekunder
        /// </summary>
        public long UtnyttjadTid
        {
            get
            {
                // Passes code 1 to Var316Metoder, so only 316 entries whose type value is 1 are
                // summed.
                return Var316Metoder(1);
            }
        }

        /// <summary>
        /// Registrerade tid i sekunder som tid E0
        /// </summary>
        public long E0Tid
        {
            get
            {
                // Sums 316 entries of type 2, the same entries FillOperatorInfoList adds per
                // operator to UtilizedTimeE0.
                return Var316Metoder(2);
            }
        }

        /// <summary>
        /// Registrerade tid i sekunder som tid E15
        /// </summary>
        public long E15Tid
        {
            get
            {
                // Sums 316 entries of type 3, which FillOperatorInfoList adds per operator to
                // UtilizedTimeEt.
                return Var316Metoder(3);
            }
        }

        /// <summary>
        /// Tid i sekunder som uppgiven som uppfordring E15
        /// När fältet används ska även fälten 316,3 = 4; 5 = 29; 6 = 4
        /// </summary>
        public long UpparbetningE15
        {
            get
            {
                // Type 10 entries, which FillOperatorInfoList also turns into PROCESSING_ET
                // registrations per operator.
                return Var316Metoder(10);
            }
        }

        /// <summary>
        /// Tid i sekunder som uppgiven som terangé körning E15
        /// När fältet används ska även fälten 316,3 = 4; 5 = 30; 6 = 4
        /// </summary>
        public long TerrangkorningE15
        {
            get
            {
                // Type 11 entries, matching the TERRAINTRAVEL_ET registrations built per operator.
                return Var316Metoder(11);
            }
        }

        /// <summary>
        /// Tid i sekunder som uppgiven som övrigt arbete E15
        /// När fältet används ska även fälten 316,3 = 4; 5 = 31; 6 = 4
        /// </summary>
        public long OvrigtArbeteE15
        {
            get
            {
                // Type 12 entries, matching the OTHER_WORK_ET registrations built per operator.
                return Var316Metoder(12);
            }
        }

        /// <summary>
        /// Tid i sekunder som uppgiven som hjulning E15
        /// När fältet används ska även fälten 316,3 = 4; 5 = 32; 6 = 4
        /// </summary>
        public long HjulningE15
        {
            get
            {
                // Type 13 entries, matching the ROADING_ET registrations built per operator.
                return Var316Metoder(13);
            }
        }

        /// <summary>
        /// Antal nertider
        /// </summary>
        public int AntalNertider
        {
            get
            {
                try
                {
                    int sum = 0;
                    // Adds up each operator's downtime count from 317,2. When 317,2 is absent the
                    // field is null, the NullReferenceException is caught, a message is added and
                    // 0 is returned, and every such get adds another message.
                    for (int i = 0; i < Nertider_317t2.AntalVarden(); i++)
                    {
                        sum += Nertider_317t2[i];
                    }

                    return sum;
                }
                catch (Exception ex)
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, 317, 2, ex.ToString());
                    return 0;
                }
            }
        }

        /// <summary>
        /// Registrerad tid i sekunder som reparationstid
        /// </summary>
        public long Reparationstid
        {
            get
            {
                // Sums the 317,5 lengths whose 317,3 type is 10; the downtime properties that
                // follow differ only in the code they pass to Var317Metoder.
                return Var317Metoder(10);
            }
        }

        /// <summary>
        /// Registrerad tid i sekunder som väntan på reparation
        /// </summary>
        public long VantanPaReparation
        {
            get
            {
                return Var317Metoder(11);
            }
        }

        /// <summary>
        /// Registrerad tid i sekunder som underhåll
        /// </summary>
        public long Underhall
        {
            get
            {
                return Var317Metoder(12);
            }
        }

        /// <summary>
        /// Registrerad tid i sekunder som trailning
        /// </summary>
        public long Trailning
        {
            get
            {
                return Var317Metoder(13);
            }
        }

        /// <summary>
        /// Registrerad tid i sekunder som störningar
        /// </summary>
        public long Storningar
        {
            get
            {
                return Var317Metoder(14);
            }
        }

        /// <summary>
        /// Antal extratider
        /// </summary>
        public int AntalExtratider
        {
            get
            {
                try
                {
                    int sum = 0;
                    // Adds each operator's extra-time count from 319,2, with the same
                    // catch-and-return-0 handling as AntalNertider.
                    for (int i = 0; i < Extratid_319t2.AntalVarden(); i++)
                    {
                        sum += Extratid_319t2[i];
                    }

                    return sum;
                }
                catch (Exception ex)
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, 319, 2, ex.ToString());
                    return 0;
                }
            }
        }

        /// <summary>
        /// Antal sekunder som extratid
        /// </summary>
        public long Extratider
        {
            get
            {
                // Var319Metoder does not read its argument, so the 1 passed here selects nothing
                // and every extra-time length in its range is summed.
                return Var319Metoder(1);
            }
        }

        /// <summary>
        /// Antalet specificerade/verifierade tider
        /// </summary>
        public int AntalSpecificeradeNertider
        {
            get
            {
                try
                {
                    int sum = 0;
                    // Adds each operator's count of detailed records from 330,1; an absent
                    // variable ends in the catch and gives 0.
                    for (int i = 0; i < AntalSpecifikaTider_330t1.AntalVarden(); i++)
                    {
                        sum += AntalSpecifikaTider_330t1[i];
                    }

                    return sum;
                }
                catch (Exception ex)
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, 330, 1, ex.ToString());
                    return 0;
                }
            }
        }

        /// <summary>
        /// Antal reparationer
        /// </summary>
        public int AntalReparationer
        {
            get
            {
                try
                {
                    int sum = 0;
                    for (int i = 0; i < TypAvSpecifikTid_330t2.AntalVarden(); i++)
                    {
                        // Counts entries, not seconds: each 330,2 value equal to 10 adds one.
                        // Example: [10, 14, 10] gives 2.
                        if (TypAvSpecifikTid_330t2[i] == 10)
                        {
                            sum++;
                        }
                    }

                    return sum;
                }
                catch (Exception ex)
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, 330, 2, ex.ToString());
                    return 0;
                }
            }
        }

        /// <summary>
        /// Returnerar störningens kod.
        /// -1 titta i headerfilen för koden
        /// </summary>
        /// <param name="storning">
        /// Vilken störning som söks
        /// </param>
        /// <returns>
        /// Störningens kod
        /// </returns>
        public int GetStorningskod(int storning)
        {
            try
            {
                int n = 0;
                // storning is a zero-based rank among disturbances only: n counts the entries
                // whose 330,2 value is 14, and the 330,3 value at the same index is returned when
                // the rank matches. Example: 330,2 = [10, 14, 14] and storning 1 return 330,3 at
                // index 2. The loop runs over the length of 330,3, so 330,2 must be at least that
                // long.
                for (int i = 0; i < TypAvStorningEllerReparation_330t3.AntalVarden(); i++)
                {
                    if (TypAvSpecifikTid_330t2[i] == 14)
                    {
                        if (n == storning)
                        {
                            return TypAvStorningEllerReparation_330t3[i];
                        }

                        n++;
                    }
                }
            }
            catch (Exception ex)
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, 330, 3, ex.ToString());
                // A failure returns 0 while a rank past the last disturbance falls through to -1,
                // so the two outcomes stay distinguishable.
                return 0;

            }
            return -1;
        }

        /// <summary>
        /// Antal störningar
        /// </summary>
        public int AntalStorningar
        {
            get
            {
                try
                {
                    int sum = 0;
                    for (int i = 0; i < TypAvSpecifikTid_330t2.AntalVarden(); i++)
                    {
                        // Counts 330,2 entries equal to 14; the number of valid ranks for
                        // GetStorningskod and GetStorningstid is this count.
                        if (TypAvSpecifikTid_330t2[i] == 14)
                        {
                            sum++;
                        }
                    }

                    return sum;
                }
                catch (Exception ex)
                {
                    mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, 330, 2, ex.ToString());
                    return 0;
                }

                
            }
        }

        /// <summary>
        /// Returnerar störningens tid i sekunder!
        /// -1 or required variables are missing
        /// </summary>
        /// <param name="storning">
        /// Vilken störning som söks
        /// </param>
        /// <returns>
        /// Störningens tid
        /// </returns>
        public int GetStorningstid(int storning)
        {
            try
            {
                int n = 0;
                // Same ranking as GetStorningskod but returns the 330,4 length at the matching
                // index; here both a failure and a rank that is not found give -1.
                for (int i = 0; i < Storningstid_330t4.AntalVarden(); i++)
                {
                    if (TypAvSpecifikTid_330t2[i] == 14)
                    {
                        if (n == storning)
                        {
                            return Storningstid_330t4[i];
                        }

                        n++;
                    }
                }
            }
            catch (Exception ex)
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, 330, 4, ex.ToString());
                return -1;
            }

            return -1;
        }

        /// <summary>
        /// Returnerar reparationens kod.
        /// -1 or required variables are missing
        /// </summary>
        /// <param name="reparation">
        /// Vilken reparation som söks
        /// </param>
        /// <returns>
        /// Reparationens kod
        /// </returns>
        public int GetReparationskod(int reparation)
        {
            try
            {
                int n = 0;
                // Ranks the entries whose 330,2 value is 10 instead of 14 and otherwise works like
                // GetStorningskod, including 0 on failure and -1 when the rank is not found.
                for (int i = 0; i < TypAvStorningEllerReparation_330t3.AntalVarden(); i++)
                {
                    if (TypAvSpecifikTid_330t2[i] == 10)
                    {
                        if (n == reparation)
                        {
                            return TypAvStorningEllerReparation_330t3[i];
                        }

                        n++;
                    }
                }
            }
            catch (Exception ex)
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, 330, 3, ex.ToString());
                return 0;
            }

            return -1;
        }

        /// <summary>
        /// Returnerar reparationens tid i sekunder!
        /// -1 eller required variabless är missing
        /// </summary>
        /// <param name="reparation">
        /// Vilken reparation som söks
        /// </param>
        /// <returns>
        /// Reparationens tid
        /// </returns>
        public int GetReparationstid(int reparation)
        {
            try
            {
                int n = 0;
                // Returns the 330,4 length of the ranked repair, giving -1 both on failure and
                // when the rank is past the last repair.
                for (int i = 0; i < Storningstid_330t4.AntalVarden(); i++)
                {
                    if (TypAvSpecifikTid_330t2[i] == 10)
                    {
                        if (n == reparation)
                        {
                            return Storningstid_330t4[i];
                        }
                        n++;
                    }
                }
            }
            catch (Exception ex)
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, 330, 4, ex.ToString());
                return -1;
            }


            return -1;    
        }

        /// <summary>
        /// Medtor för variablerna Kortidstyp_316t3 och Kortidslangd_316t5
        /// Returnerar 0 om inte både 316,3 och 316,5 finns med i filen
        /// </summary>
        /// <param name="kod">
        /// Efter vilken typ av tid som ska adderas
        /// 
        /// 1 summa alla tider
        /// 2 Tid E(0)
        /// 3 Tid E(15)
        /// 10 Tid E(15) Upparbetning
        /// 11 Tid E(15) Terrängkörning
        /// 12 Tid E(15) Övrigt arbete
        /// 13 Tid E(15) Hjullning
        /// 20 Tid E(0) Upparbetning
        /// 21 Tid E(0) Terrängkörning
        /// 22 Tid E(0) Övrigt arbete
        /// 23 Tid E(0) Hjullning
        /// </param>
        /// <returns>
        /// Summan av alla kortidslängder efter vald parameter
        /// </returns>
        private long Var316Metoder(int kod)
        {
            try
            {
                int sum = 0;
                // Both the type and length variables must be present, otherwise 0. Lengths are
                // added where the type at the same index equals kod. Example: 316,3 = [2, 10, 2]
                // and 316,5 = [300, 60, 120] with kod 2 give 420. The sum is kept in an int and
                // widened to long on return; an index past the end of 316,5 is caught and turns
                // into a message and 0.
                if (StanfordVariabelInitierad(316, 5) && StanfordVariabelInitierad(316, 3))
                {
                    for (int l = 0; l < Kortidstyp_316t3.AntalVarden(); l++)
                    {
                        if (Kortidstyp_316t3[l] == kod)
                        {
                            sum += Kortidslangd_316t5[l];
                        }
                    }
                }
                return sum;
            }
            catch (Exception ex)
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, 316, 5, ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Returnerar medtorn för nertid i sekunder :)
        /// </summary>
        /// <param name="kod">
        /// 10 : Reparationstid
        /// 11 : Väntan på reparation
        /// 12 : Underhåll
        /// 13 : Trailer
        /// 14 : Störningar
        /// </param>
        /// <returns>
        /// nertidens längd i sekunder
        /// </returns>
        private long Var317Metoder(int kod)
        {
            try
            {
                int sum = 0;
                // Same pattern as Var316Metoder over the 317,3 types and 317,5 lengths, again
                // needing both variables.
                if (StanfordVariabelInitierad(317,3) 
                    && StanfordVariabelInitierad(317, 5))
                {
                    for (int i = 0; i < Nertidstyp_317t3.AntalVarden(); i++)
                    {
                        if (Nertidstyp_317t3[i] == kod)
                        {
                            sum += Nertidslangd_317t5[i];    
                        }
                    }
                }

                return sum; 
            }
            catch (Exception ex)
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, 317, 5, ex.ToString());
                return 0;

            }
        }

        /// <summary>
        /// Returnerar medtorn för extratid i sekunder :)
        /// </summary>
        /// <param name="kod">
        /// Inget än så länge
        /// </param>
        /// <returns>
        /// nertidens längd i sekunder
        /// </returns>
        private long Var319Metoder(int kod)
        {
            try
            {
                int sum = 0;
                // kod is not read here; every length at an index below the number of 319,2 values
                // is added, whatever its extra-time type.
                if (StanfordVariabelInitierad(319,2) 
                    && StanfordVariabelInitierad(319, 5))
                {
                    for (int i = 0; i < Extratid_319t2.AntalVarden(); i++)
                    {
                        sum += Extratidslangd_319t5[i];    
                    }
                }

                return sum; 
            }
            catch (Exception ex)
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, 319, 5, ex.ToString());
                return 0;

            }
        }


        /// <summary>
        /// Returnerar filterinställningen för minsta tidsfilter
        /// </summary>
        public int Mintidfilter
        {
            get
            {
                // Returns value 0 of 315,3, or 0 when the variable is absent, so an absent
                // variable and a stored 0 look the same to the caller.
                if (StanfordVariabelInitierad(315, 3))
                {
                    return Mintidsfilter_315t3[0];
                }

                return 0;
            }
        }

        /// <summary>
        /// Returnerar filterinställningen för stopptidsfilter
        /// </summary>
        public int Stoptidfilter
        {
            get
            {
                // Value 0 of 315,1, with 0 when the variable is absent.
                if (StanfordVariabelInitierad(315, 1))
                {
                    return Nertidsfilter_315t1[0];
                }

                return 0;
            }
        }

        /// <summary>
        /// Returnerar filterinställningen för huvudtidsfilter
        /// </summary>
        public int Huvudtidfilter
        {
            get
            {
                // Value 0 of 315,2, with 0 when the variable is absent.
                if (StanfordVariabelInitierad(315, 2))
                {
                    return Huvudfilter_315t2[0];
                }

                return 0;
            }
        }

        /// <summary>
        /// Retunerar motortiden för rapporten i sekunder
        /// </summary>
        public int Motortid
        {
            get
            {
                // The text form is parsed with int.Parse, which throws FormatException or
                // OverflowException for text that is not a whole number within int range; nothing
                // in this getter catches that.
                if (StanfordVariabelInitierad(431, 1))
                {
                    if (TotalMotortid_431t1 != null)
                    {
                        return int.Parse(TotalMotortid_431t1[0]);
                    }
                    else if (TotalMotortid_431t1Num != null)
                    {
                        return TotalMotortid_431t1Num[0];
                    }
                }

                return 0;
            }
        }

        /// <summary>
        /// Returnerar antalet stammar i rapporten
        /// </summary>
        public int AntalStammar
        {
            get
            {
                if (StanfordVariabelInitierad(223, 1))
                {
                    int sum = 0;

                    // Adds every 223,1 value, across all species and operators, into one total.
                    for (int i = 0; i < AntalStammar_223t1.AntalVarden(); i++)
                    {
                        sum += AntalStammar_223t1[i];    
                    }

                    return sum;
                }

                return 0;
            }
        }

        /// <summary>
        /// Returnerar uttagen volym i liter
        /// </summary>
        public long VolymLiter
        {
            get
            {
                // Combines the two volume parts in one int: the 249,1 values are summed and
                // multiplied by 1000, then the 1249,1 values are added unchanged. Example: 249,1 =
                // [12, 3] and 1249,1 = [250, 500] give 15 * 1000 + 750 = 15750.
                if (StanfordVariabelInitierad(249,1))//Uttagen volym under bark
                {
                    int sum = 0;

                    for (int i = 0; i < TotalVolymUb_249t1.AntalVarden(); i++)
                    {
                        sum += TotalVolymUb_249t1[i];
                    }

                    sum *= 1000;

                    if (TotalVolymUb_1249t1 != null)
                    {
                        for (int i = 0; i < TotalVolymUb_1249t1.AntalVarden(); i++)
                        {
                            sum += TotalVolymUb_1249t1[i];
                        }
                    }

                    return sum;
                }

                return 0;
            }
        }

        /// <summary>
        /// Retunerar apteringsprogrammet som använts vid rapporttillfället
        /// </summary>
        public string Apteringsprogram
        { 
            get 
            {

                // First value of 5,1, or an empty string when that variable has no values.
                if (Variant_5t1 != null && Variant_5t1.AntalVarden() > 0)
                {
                    return Variant_5t1[0];
                }
                
                return "";
            } 
        }

        public List<OperatorInfo> OperatorInfoList
        {
            get
            {
                // The list is assigned before FillOperatorInfoList runs, because the fill adds
                // through this same getter and a null field at that point would start the fill
                // again. If the fill throws, the empty or partly filled list stays cached and
                // later gets return it without retrying.
                if (mOperatorInfoList == null)
                {
                    mOperatorInfoList = new List<OperatorInfo>();

                    FillOperatorInfoList();
                }

                return mOperatorInfoList;
            }

            set
            {
                // Assigning a list skips the lazy fill; assigning null makes the next get rebuild
                // the list from the stored variables.
                mOperatorInfoList = value;
            }
        }

        public List<ShortDownTime> ShortDownTimeList
        { 
            get
            {
                // Same lazy pattern as OperatorInfoList: the list exists before FillDownTimeList
                // adds to it through this getter.
                if (mShortDownTimeList == null)
                {
                    mShortDownTimeList = new List<ShortDownTime>();

                    FillDownTimeList();
                }

                return mShortDownTimeList;
            }

            set
            {
                mShortDownTimeList = value;
            }
        }

        private void FillDownTimeList()
        {
            // Without 320,1 the list stays empty.
            if (!StanfordVariabelInitierad(320, 1))
            {
                return;
            }

            // Value 0 of 320,1 is the interval count, and both 320,2 and 320,3 must hold exactly
            // that many values; on a mismatch the method returns and the list stays empty.
            if (NedreGransForIntervall_320t2.Length != AntaltidsintervallForKortNertid_320t1[0])
            {
                return;
            }
            if (AntalnertiderPerIntervall_320t3.Length != AntaltidsintervallForKortNertid_320t1[0])
            {
                return;
            }

            // Pairs lower limits and counts by index. Example: count 2, limits [10, 30] and counts
            // [5, 1] give two entries, (10, 5) and (30, 1).
            for (int i = 0; i < AntaltidsintervallForKortNertid_320t1[0]; i++)
            {
                ShortDownTime s = new ShortDownTime();
                s.LowerTimeLimit = NedreGransForIntervall_320t2[i];
                s.NumberOfDownTimes = AntalnertiderPerIntervall_320t3[i];

                ShortDownTimeList.Add(s);
            }
        }

        /// <summary>
        /// Method to extract operator info
        /// into a list of "shiftinfo"
        /// </summary>
        private void FillOperatorInfoList()
        {
            // The operator count is required: without 211,2 the method throws, and because it runs
            // from the OperatorInfoList getter the exception reaches whoever read that property.
            int noOperators = 0;
            if (StanfordVariabelInitierad(211, 2))
            {
                // Only value 0 of 211,2 is used; it bounds the operator loop and is compared with
                // the value counts of the bunch variables below.
                noOperators = AntalForare_211t2[0];
            }
            else
            {
                throw new Exception("Antal förare saknas. Inläsningen avbryts.");
            }

            int noSpecies = 0;
            // Without 111,1, noSpecies stays 0 and the per-species pass at the end adds nothing.
            if (StanfordVariabelInitierad(111, 1))
            {
                noSpecies = NumTreeSpec_111t1[0];
            }

            int j = 0; //räknar upp i varden i "multivardesvariabler"
            int l = 0; //räknar upp i varderna i Kortider och Kortidslangder
            int q = 0; //räknar upp i varderna i Nertider och Nertidslangder
            int r = 0; //räknar upp i varderna i Extratid och Extratidslangder
            int t = 0; //räknar upp i varderna i Tider och Tidslängder
            int x = 0; //räknar upp i varderna i Logintider och Logintypefinition
            // Set inside the operator loop and read in the species pass after it, so it must live
            // outside the loop.
            bool metricApproach = false;

            // Per-operator values are read at index i. The cursors l, q, r, t and x are never
            // reset between operators, because each flattened variable stores operator 0's entries
            // first, then operator 1's, and so on. Example: 316,2 = [2, 3] makes operator 0 read
            // 316 entries 0 and 1 and operator 1 read entries 2 to 4.
            for (int i = 0; i < noOperators; i++)
            {
                OperatorInfo oInfo = new OperatorInfo();
                oInfo.OperatorIndex = i;

                if (StanfordVariabelInitierad(212, 1))
                {
                    // The operator name is read by operator index, so 212,1 needs at least
                    // noOperators values.
                    oInfo.OperatorName = Forarnamn_212t1[i];
                }

                if (StanfordVariabelInitierad(230, 3)) //Antal buntar
                {
                    // Bunch count read by operator index and added to the new record's initial
                    // value.
                    oInfo.NoBunches += NumBnch_230t3[i];
                }

                if (StanfordVariabelInitierad(231, 3)) //Buntstammar per förare och trädslag
                {
                    if (Buntstammar_231t3.Length == noOperators) //kontrollera att längden stämmer med antalet förare
                    {
                        oInfo.NoBunchedStems += Buntstammar_231t3[i];
                        // The flag is set only when 231,3 has one value per operator. This
                        // switches the species pass off for bunch values.
                        metricApproach = true;
                    }
                }

                if (StanfordVariabelInitierad(246, 7)) // Buntvolym under bark
                {
                    // Per-operator bunch volume is used only when the value count equals the
                    // operator count; the species pass checks for the operators-times-species
                    // layout instead. The 1246 part is added as thousandths.
                    if (Buntvolym_246t7.Length == noOperators)
                    {
                        oInfo.VolumeBunchedStems += Buntvolym_246t7[i];
                    }

                    if (Buntvolym_1246t7 != null && Buntvolym_1246t7.Length == noOperators)
                    {
                        oInfo.VolumeBunchedStems += Convert.ToDecimal(Buntvolym_1246t7[i] * 0.001);
                    }
                }

                if (StanfordVariabelInitierad(258, 2))//Körning mellan kajplatser
                {
                    // Distance read by operator index, so 258,2 is expected to hold one value per
                    // operator.
                    oInfo.CoveredDistance += Koravstand_258t2[i];
                }

                if (StanfordVariabelInitierad(327, 2) &&
                    StanfordVariabelInitierad(327, 3) &&
                    StanfordVariabelInitierad(327, 4))
                {
                    // One shift is made per start/end pair of login times. A count of 0 or 1 still
                    // gives one shift, and a count above 1 is halved, rounding up, so 4 login
                    // times give 2 shifts.
                    int n = 1;
                    if (LogintiderAntal_327t2[i] > 1)
                    {
                        n = (int)Math.Ceiling((decimal)LogintiderAntal_327t2[i] / 2);
                    }

                    for (int m = 0; m < n; m++)
                    {
                        ShiftTime sT = new ShiftTime();
                        oInfo.ShiftTimeList.Add(sT);
                    }

                    // Each pair of login records fills one ShiftTime: definition 1 sets the start
                    // and definition 2 sets the end. Example: definitions [1, 2, 1, 2] fill start
                    // and end of shift 0, then of shift 1. x moves on only when a record has
                    // definition 1 or 2, and it carries over to the next operator.
                    int sIndex = 0;
                    for (int k = 0; k < LogintiderAntal_327t2[i]; k++)
                    {
                        if (LogintiderDefinition_327t3[x] == 1)
                        {
                            oInfo.ShiftTimeList[sIndex].StartTime.Time =
                                KonverteraStanfordDatumTillDateTime(Logintidpunkter_327t4[x]);

                            oInfo.ShiftTimeList[sIndex].StartTime.TimeSet = true;
                            x++;
                        }
                        else if (LogintiderDefinition_327t3[x] == 2)
                        {
                            oInfo.ShiftTimeList[sIndex].EndTime.Time =
                                KonverteraStanfordDatumTillDateTime(Logintidpunkter_327t4[x]);
                            oInfo.ShiftTimeList[sIndex].EndTime.TimeSet = true;
                            x++;
                        }

                        // (k + 1) % 2 == 0 holds after records 1, 3, 5 and so on, counting from 0.
                        // With an odd count such as 3 the last record lands alone in shift 1,
                        // which the rounded-up n of 2 made room for.
                        if ((k + 1) % 2 == 0)
                        {
                            sIndex++;
                        }
                    }
                }

                if (StanfordVariabelInitierad(430, 4)) // Drivmedelsförbrukning
                {
                    // Assigned rather than added, taken from the operator's own index in 430,4.
                    oInfo.FuelConsumption = Bransleforbrukning_430t4[i];
                }

                if (StanfordVariabelInitierad(448, 3)) // VolymUB
                {
                    // Example: 448,3 = 12 and 1448,3 = 345 for this operator give 12 + 0.345 =
                    // 12.345; the 1448 part is read only when 448,3 is present.
                    oInfo.ForwardedVolumeSub += VolymPerForareM3sub_448t3[i];

                    if (StanfordVariabelInitierad(1448,3))
                    {
                        oInfo.ForwardedVolumeSub += Convert.ToDecimal(VolymPerForareM3sub_1448t3[i] * 0.001);
                    }
                }
                if (StanfordVariabelInitierad(448, 6)) // Forwarded mass under bark
                {
                    // Forwarded mass read by operator index and added to the record.
                    oInfo.ForwardedMass += MassaPerForare_448t6[i];
                }

                //Extrahera kortider och kortidslängder
                if (StanfordVariabelInitierad(316, 2))
                {
                    // Each pass handles one 316 entry of this operator. Every case ends in
                    // continue, which in a for loop still runs k++ and l++, so the skipped types
                    // 14 to 19 and types with no case also move l on and keep it in step with the
                    // flat arrays.
                    for (int k = 0; k < Kortider_316t2[i]; k++, l++)
                    {
                        int typ = Kortidstyp_316t3[l];
                        switch (typ)
                        {
                            case 14:
                            case 15:
                            case 16:
                            case 17:
                            case 18:
                            case 19:
                                continue;
                            case 2:    //Registrerad tid, (x16,3t2 = 2)
                                // Types 2 and 3 only add to the operator totals and produce no
                                // TimeRegistration.
                                oInfo.UtilizedTimeE0 += Kortidslangd_316t5[l];
                                continue;
                            case 3:    //Summerad körtid (x16,3t2= 3)
                                oInfo.UtilizedTimeEt += Kortidslangd_316t5[l];
                                continue;

                            // Nu börjar alla unika tidstyper
                            
                            
                            case 10: //TimeRegistration - Processing ET
                                // Types 10 to 13 and 20 to 23 each become a TimeRegistration with
                                // a fixed English description and the length at l; fuel and
                                // distance are copied from 316,8 and 316,9 at the same index only
                                // when those variables exist.
                                TimeRegistration processingETTimeReg = new TimeRegistration();
                                processingETTimeReg.TimeRegistrationType = TimeRegistrationType.PROCESSING_ET;
                                processingETTimeReg.Description = "Processing time E(t)";
                                processingETTimeReg.TimeLength = Kortidslangd_316t5[l];
                                if (StanfordVariabelInitierad(316, 8))
                                {
                                    processingETTimeReg.FuelConsumption = KortidsBransle_316t8[l];
                                }

                                if (StanfordVariabelInitierad(316, 9))
                                {
                                    processingETTimeReg.Distance = Kortidsavstand_316t9[l];
                                }
                                oInfo.TimeRegistrations.Add(processingETTimeReg);
                                continue;
                            case 11: //TimeRegistration - Terrain Travel ET
                                TimeRegistration terrainETTimeReg = new TimeRegistration();
                                terrainETTimeReg.TimeRegistrationType = TimeRegistrationType.TERRAINTRAVEL_ET;
                                terrainETTimeReg.Description = "Terrain travel time E(t)";
                                terrainETTimeReg.TimeLength = Kortidslangd_316t5[l];
                                if (StanfordVariabelInitierad(316, 8))
                                {
                                    terrainETTimeReg.FuelConsumption = KortidsBransle_316t8[l];
                                }

                                if (StanfordVariabelInitierad(316, 9))
                                {
                                    terrainETTimeReg.Distance = Kortidsavstand_316t9[l];
                                }
                                oInfo.TimeRegistrations.Add(terrainETTimeReg);
                                
                                continue;
                            case 12: //TimeRegistration - Other work ET
                                TimeRegistration otherTimeET = new TimeRegistration();
                                otherTimeET.TimeRegistrationType = TimeRegistrationType.OTHER_WORK_ET;
                                otherTimeET.Description = "Other work time E(t)";
                                otherTimeET.TimeLength = Kortidslangd_316t5[l];
                                if (StanfordVariabelInitierad(316, 8))
                                {
                                    otherTimeET.FuelConsumption = KortidsBransle_316t8[l];
                                }

                                if (StanfordVariabelInitierad(316, 9))
                                {
                                    otherTimeET.Distance = Kortidsavstand_316t9[l];
                                }
                                oInfo.TimeRegistrations.Add(otherTimeET);
                                continue;
                            case 13: //TimeRegistration - Roading ET
                                TimeRegistration roadingET = new TimeRegistration();
                                roadingET.TimeRegistrationType = TimeRegistrationType.ROADING_ET;
                                roadingET.Description = "Road travel time E(t)";
                                roadingET.TimeLength = Kortidslangd_316t5[l];
                                if (StanfordVariabelInitierad(316, 8))
                                {
                                    roadingET.FuelConsumption = KortidsBransle_316t8[l];
                                }

                                if (StanfordVariabelInitierad(316, 9))
                                {
                                    roadingET.Distance = Kortidsavstand_316t9[l];
                                }
                                oInfo.TimeRegistrations.Add(roadingET);
                                continue;
                            // Cases 20 to 23 repeat cases 10 to 13 with the E(0) registration
                            // types and descriptions.
                            case 20: //TimeRegistration - Processing E0
                                TimeRegistration processingE0TimeReg = new TimeRegistration();
                                processingE0TimeReg.TimeRegistrationType = TimeRegistrationType.PROCESSING_E0;
                                processingE0TimeReg.Description = "Processing time E(0)";
                                processingE0TimeReg.TimeLength = Kortidslangd_316t5[l];
                                if (StanfordVariabelInitierad(316, 8))
                                {
                                    processingE0TimeReg.FuelConsumption = KortidsBransle_316t8[l];
                                }

                                if (StanfordVariabelInitierad(316, 9))
                                {
                                    processingE0TimeReg.Distance = Kortidsavstand_316t9[l];
                                }
                                oInfo.TimeRegistrations.Add(processingE0TimeReg);
                                continue;
                            case 21: //TimeRegistration - Terrain Travel E0
                                TimeRegistration terrainE0TimeReg = new TimeRegistration();
                                terrainE0TimeReg.TimeRegistrationType = TimeRegistrationType.TERRAINTRAVEL_E0;
                                terrainE0TimeReg.Description = "Terrain travel time E(0)";
                                terrainE0TimeReg.TimeLength = Kortidslangd_316t5[l];
                                if (StanfordVariabelInitierad(316, 8))
                                {
                                    terrainE0TimeReg.FuelConsumption = KortidsBransle_316t8[l];
                                }

                                if (StanfordVariabelInitierad(316, 9))
                                {
                                    terrainE0TimeReg.Distance = Kortidsavstand_316t9[l];
                                }
                                oInfo.TimeRegistrations.Add(terrainE0TimeReg);
                                continue;
                            case 22: //TimeRegistration - Other work E0
                                TimeRegistration otherTimeE0 = new TimeRegistration();
                                otherTimeE0.TimeRegistrationType = TimeRegistrationType.OTHER_WORK_E0;
                                otherTimeE0.Description = "Other work time E(0)";
                                otherTimeE0.TimeLength = Kortidslangd_316t5[l];
                                if (StanfordVariabelInitierad(316, 8))
                                {
                                    otherTimeE0.FuelConsumption = KortidsBransle_316t8[l];
                                }

                                if (StanfordVariabelInitierad(316, 9))
                                {
                                    otherTimeE0.Distance = Kortidsavstand_316t9[l];
                                }
                                oInfo.TimeRegistrations.Add(otherTimeE0);
                                continue;
                            case 23: //TimeRegistration - Roading E0
                                TimeRegistration roadingE0 = new TimeRegistration();
                                roadingE0.TimeRegistrationType = TimeRegistrationType.ROADING_E0;
                                roadingE0.Description = "Road travel time E(0)";
                                roadingE0.TimeLength = Kortidslangd_316t5[l];
                                if (StanfordVariabelInitierad(316, 8))
                                {
                                    roadingE0.FuelConsumption = KortidsBransle_316t8[l];
                                }

                                if (StanfordVariabelInitierad(316, 9))
                                {
                                    roadingE0.Distance = Kortidsavstand_316t9[l];
                                }
                                oInfo.TimeRegistrations.Add(roadingE0);
                                continue;
                        }
                    }
                }

                if (StanfordVariabelInitierad(317, 2))//Nertider
                {
                    for (int k = 0; k < Nertider_317t2[i]; k++, q++)
                    {
                        // Downtime codes 10 to 14 map to REPAIR_TIME, WAITING_FOR_REPAIR,
                        // MAINTENANCE, TRAILER and DISTURBANCE; any other code adds nothing,
                        // though q still advances through the for increment.
                        int typ = Nertidstyp_317t3[q];
                        switch (typ)
                        {
                            case 10: // Reparationstid
                                TimeRegistration tReg10 = new TimeRegistration();
                                tReg10.TimeRegistrationType = TimeRegistrationType.REPAIR_TIME;

                                // 317,4 may be shorter than the other 317 arrays, so the
                                // description is read only when q is within its length and is
                                // otherwise left unset.
                                if (Nertidsbeskrivning_317t4 != null && q < Nertidsbeskrivning_317t4.Length)
                                {
                                    tReg10.Description = Nertidsbeskrivning_317t4[q];
                                }

                                // The length has no such guard: 317,5 must have a value at q, and
                                // a shorter array throws out of the method.
                                tReg10.TimeLength = Nertidslangd_317t5[q];
                                oInfo.TimeRegistrations.Add(tReg10);

                                continue;

                            case 11: // Väntan på reparation
                                TimeRegistration tReg11 = new TimeRegistration();
                                tReg11.TimeRegistrationType = TimeRegistrationType.WAITING_FOR_REPAIR;

                                if (Nertidsbeskrivning_317t4 != null && q < Nertidsbeskrivning_317t4.Length)
                                {
                                    tReg11.Description = Nertidsbeskrivning_317t4[q];
                                }

                                tReg11.TimeLength = Nertidslangd_317t5[q];
                                oInfo.TimeRegistrations.Add(tReg11);

                                continue;

                            case 12: // Underhåll
                                TimeRegistration tReg12 = new TimeRegistration();
                                tReg12.TimeRegistrationType = TimeRegistrationType.MAINTENANCE;

                                if (Nertidsbeskrivning_317t4 != null && q < Nertidsbeskrivning_317t4.Length)
                                {
                                    tReg12.Description = Nertidsbeskrivning_317t4[q];
                                }

                                tReg12.TimeLength = Nertidslangd_317t5[q];
                                oInfo.TimeRegistrations.Add(tReg12);

                                continue;
                            case 13: // Trailser
                                TimeRegistration tReg13 = new TimeRegistration();
                                tReg13.TimeRegistrationType = TimeRegistrationType.TRAILER;

                                if (Nertidsbeskrivning_317t4 != null && q < Nertidsbeskrivning_317t4.Length)
                                {
                                    tReg13.Description = Nertidsbeskrivning_317t4[q];
                                }

                                tReg13.TimeLength = Nertidslangd_317t5[q];
                                oInfo.TimeRegistrations.Add(tReg13);

                                continue;

                            case 14: // Störningar
                                TimeRegistration tReg14 = new TimeRegistration();
                                tReg14.TimeRegistrationType = TimeRegistrationType.DISTURBANCE;

                                if (Nertidsbeskrivning_317t4 != null && q < Nertidsbeskrivning_317t4.Length)
                                {
                                    tReg14.Description = Nertidsbeskrivning_317t4[q];
                                }

                                tReg14.TimeLength = Nertidslangd_317t5[q];
                                oInfo.TimeRegistrations.Add(tReg14);

                                continue;
                        }
                    }
                }

                if (StanfordVariabelInitierad(319, 2))
                {
                    // Every extra-time entry moves r on, but only entries of type 1 become a
                    // MEAL_BREAK registration; the description is copied only when 319,4 reaches
                    // index r.
                    for (int k = 0; k < Extratid_319t2[i]; k++)
                    {
                        if (Extratidstyp_319t3[r] == 1)
                        {
                            TimeRegistration tReg = new TimeRegistration();
                            tReg.TimeRegistrationType = TimeRegistrationType.MEAL_BREAK;
                            if (Extratidsbeskrivning_319t4 != null && r < Extratidsbeskrivning_319t4.Length)
                            {
                                tReg.Description = Extratidsbeskrivning_319t4[r];
                            }
                            tReg.TimeLength = Extratidslangd_319t5[r];
                            oInfo.TimeRegistrations.Add(tReg);
                        }
                        r++;
                    }
                }

                if (StanfordVariabelInitierad(330, 1)) // Detailed downtime. Assumed to occur after normal nertider.
                {
                    // One DetailedRegistration per entry, read at the shared index t. Codes 10, 12
                    // and 14 in 330,2 pick REPAIR_TIME, MAINTENANCE and DISTURBANCE; any other
                    // code is kept in Code but leaves the registration type at its default.
                    for (int k = 0; k < AntalSpecifikaTider_330t1[i]; k++)
                    {
                        DetailedRegistration tReg = new DetailedRegistration();

                        if (StanfordVariabelInitierad(330, 2))//Typ av specifik tid
                        {
                            tReg.Code = TypAvSpecifikTid_330t2[t];
                            if (tReg.Code == 10)
                            {
                                tReg.TimeRegistrationType = TimeRegistrationType.REPAIR_TIME;
                            }
                            else if (tReg.Code == 12)
                            {
                                tReg.TimeRegistrationType = TimeRegistrationType.MAINTENANCE;
                            }
                            else if (tReg.Code == 14)
                            {
                                tReg.TimeRegistrationType = TimeRegistrationType.DISTURBANCE;
                            }
                        }

                        if (StanfordVariabelInitierad(330, 3))//Typ av störning eller reparation
                        {
                            // Each optional 330 type is read at t only when present, so an array
                            // that is present has to line up with 330,1's entries one for one.
                            tReg.TypeOfRepairOrDisturbance = TypAvStorningEllerReparation_330t3[t];
                        }

                        if (StanfordVariabelInitierad(330, 4))//Störningstid
                        {
                            tReg.TimeLength = Storningstid_330t4[t];
                        }

                        if (StanfordVariabelInitierad(330, 6))//Beskrivning
                        {
                            tReg.Description = Beskrivning_330t6[t];
                        }

                        if (StanfordVariabelInitierad(330, 8))//Fritext
                        {
                            tReg.FreeText = Fritext_330t8[t];
                        }

                        if (StanfordVariabelInitierad(330, 9))//Annat ID
                        {
                            tReg.OtherIdentity = AnnatID_330t9[t];
                        }

                        if (StanfordVariabelInitierad(330, 10))//Starttid
                        {
                            // The start time text goes through the same StanForD date conversion
                            // used for the login times.
                            tReg.StartTime = KonverteraStanfordDatumTillDateTime(Starttid_330t10[t]);
                        }

                        if (StanfordVariabelInitierad(330, 11))//Motortid
                        {
                            tReg.TotalEngineTime = Motortid_330t11[t];
                        }
                        oInfo.DetailedRegistrationList.Add(tReg);

                        // t advances once per record whether or not any optional field was read,
                        // keeping it aligned across all 330 arrays.
                        t++;
                    }
                }

                // Added through the property, which at this point returns the list the getter
                // created before calling this method.
                OperatorInfoList.Add(oInfo);

            }

            // Variabler som anger volym på en artnivå istället för på en förarnivå
            for (int newJ = 0; newJ < noSpecies; newJ++)
            {
                // Species-level values are laid out species by species with one value per operator
                // and read with the single running index j. For species s and operator k, j equals
                // s * operator count + k; example: 3 operators, species 1, operator 2 gives j = 5.
                // newJ itself only counts species.
                for (int k = 0; k < OperatorInfoList.Count; k++)
                {
                    if (StanfordVariabelInitierad(223, 1)) //Antal stammar under bark
                    {
                        // Stems and loads are added for each species, so each operator ends with
                        // its total over all species.
                        OperatorInfoList[k].NoStems += AntalStammar_223t1[j];
                    }

                    if (StanfordVariabelInitierad(229, 2)) //Antal lassar
                    {
                        OperatorInfoList[k].NoLoads += NumLoadsSpecies_229t2[j];
                    }

                    // When 231,3 held one value per operator, bunch stems were
                    // already added per operator. The per-species sums are skipped so the same
                    // stems are not counted twice.
                    if (!metricApproach)
                    {
                        // Per-species bunch values are used only when their value count equals
                        // operators times species, the layout j walks through.
                        if (StanfordVariabelInitierad(231, 3) && //Buntstammar per trädslag
                            Buntstammar_231t3.Length == noOperators * noSpecies)
                        {
                            OperatorInfoList[k].NoBunchedStems += Buntstammar_231t3[j];
                        }

                        if (StanfordVariabelInitierad(246, 7))
                        {
                            if (Buntvolym_246t7.Length == noOperators * noSpecies)
                            {
                                OperatorInfoList[k].VolumeBunchedStems += Buntvolym_246t7[j];
                            }

                            if (Buntvolym_1246t7 != null && Buntvolym_1246t7.Length == noOperators * noSpecies)
                            {
                                OperatorInfoList[k].VolumeBunchedStems += Convert.ToDecimal(Buntvolym_1246t7[j] * 0.001);
                            }
                        }
                    }

                    if (StanfordVariabelInitierad(249, 1))
                    {
                        // Example: 249,1 = 7 and 1249,1 = 125 at j add 7.125 to VolumeSub; the
                        // 1249 part is read only when 249,1 is present.
                        OperatorInfoList[k].VolumeSub += TotalVolymUb_249t1[j];
                        if (StanfordVariabelInitierad(1249, 1))
                        {
                            OperatorInfoList[k].VolumeSub += Convert.ToDecimal(TotalVolymUb_1249t1[j] * 0.001);
                        }
                    }

                    if (StanfordVariabelInitierad(249, 2))
                    {
                        // The same whole-plus-thousandths combination for 249,2 and 1249,2, added
                        // into VolumeSob.
                        OperatorInfoList[k].VolumeSob += TotalVolymPb_249t2[j];
                        if (StanfordVariabelInitierad(1249, 2))
                        {
                            OperatorInfoList[k].VolumeSob += Convert.ToDecimal(TotalVolymPb_1249t2[j] * 0.001);
                        }
                    }

                    // j advances once for each operator within each species and is never reset, so
                    // after both loops it equals the species count times the operator count.
                    j++;
                }
            }
        }

        #endregion
    }
}
