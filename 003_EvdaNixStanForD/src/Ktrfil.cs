/*
 * Loads a file of numbered StanForD variables and converts it into a
 * HarvestingQualityControlInterface_v2p1 document. The constructor reads the file into the
 * variable list of the StanForDFil base. It then passes each entry to SetVariable, which maps
 * known variable/type pairs onto typed fields and accumulates repeated measurement variables.
 * ConvertKtrToHqcV2 builds its own Ktrfil, counts trees with AntalStammar, and looks up variables
 * by number, type and tree index. From these it fills a header, one machine, species groups,
 * products, one object, per-tree control settings and per-stem logs with machine, operator and
 * auditor measurements. Values that are missing are filled with fixed defaults such as "Unknown",
 * "XX", "0" or the current time.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using s = EvdaNix.Schema.StanForD;

#pragma warning disable CS1591

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Wraps one parsed file. Problems found while reading go into mMessageList, and each typed
    /// variable constructor below gets that same list by reference, so every message from a load
    /// lands in one place. The typed fields are filled by SetVariable, while ConvertKtrToHqcV2
    /// reads the raw variable list through SokStanfordVariabel.
    /// </summary>
    internal class Ktrfil : StanForDFil
    {
        #region Variabler

        /// <summary>
        /// Variable 18, types 4, 5 and 6, kept as strings. SetVariable builds a new object each
        /// time one of these occurs, so a later occurrence in the file replaces an earlier one.
        /// </summary>
        internal StrangVariabel ContrDate_18t4;
        internal StrangVariabel ContrDate_18t5;
        internal StrangVariabel ContrDate_18t6;

        /// <summary>
        /// Variable 38, types 1 to 11. Types 1, 2 and 9 are string variables and the rest are
        /// numeric, matching the constructor that SetVariable picks for each type. Like the
        /// ContrDate fields, each is replaced when it occurs again.
        /// </summary>
        internal StrangVariabel ContraMeas_38t1;
        internal StrangVariabel ContraMeas_38t2;
        internal NumeriskVariabel ContraMeas_38t3;
        internal NumeriskVariabel ContraMeas_38t4;
        internal NumeriskVariabel ContraMeas_38t5;
        internal NumeriskVariabel ContraMeas_38t6;
        internal NumeriskVariabel ContraMeas_38t7;
        internal NumeriskVariabel ContraMeas_38t8;
        internal StrangVariabel ContraMeas_38t9;
        internal NumeriskVariabel ContraMeas_38t10;
        internal NumeriskVariabel ContraMeas_38t11;

        /// <summary>
        /// Variable 40, types 1 to 3, and variable 41, type 4. Type 3 of variable 41 is never
        /// stored here; SetVariable only reports it as an old variable.
        /// </summary>
        internal NumeriskVariabel NmLngthCal_40t1;
        internal NumeriskVariabel NmLngthCal_40t2;
        internal NumeriskVariabel NmLngthCal_40t3;
        internal StrangVariabel LngthCalDate_41t4;

        /// <summary>
        /// Variable 42: type 1 is a string and type 2 is numeric.
        /// </summary>
        internal StrangVariabel LngthCalRsn_42t1;
        internal NumeriskVariabel LngthCalRsn_42t2;

        /// <summary>
        /// Variable 43, types 1 to 3, and variable 44, type 4. As with variable 41, type 3 of
        /// variable 44 only produces a warning and is not kept.
        /// </summary>
        internal NumeriskVariabel NumDiaCal_43t1;
        internal NumeriskVariabel NumDiaCal_43t2;
        internal NumeriskVariabel NumDiaCal_43t3;
        internal StrangVariabel DiaCalDat_44t4;

        /// <summary>
        /// Variables 45 to 49, one field per handled type. Types not listed in SetVariable for
        /// these numbers are left unconsumed and make SetVariable return false.
        /// </summary>
        internal StrangVariabel DiaCalRsn_45t1;
        internal NumeriskVariabel DiaCalRsn_45t2;
        /// <summary>
        /// Only type 1 of variable 46 is handled. SetVariable tests it with a single if rather than
        /// an inner switch.
        /// </summary>
        internal NumeriskVariabel CallLength_46t1;
        internal NumeriskVariabel CorrLength_47t1;
        internal NumeriskVariabel CorrLength_47t2;
        internal NumeriskVariabel CalDia_48t1;
        internal NumeriskVariabel CorrDia_49t1;
        internal NumeriskVariabel CorrDia_49t2;
        internal NumeriskVariabel CorrDia_49t3;

        //
        // Subobjekt
        //
        internal NumeriskVariabel TopDiaUb_292t3;

        //
        // Stamm
        //
        internal NumeriskVariabel LogLngth_293t3;
        /// <summary>
        /// Unlike the fields above, the two variable 293 fields accumulate. The first occurrence
        /// creates the object, and later occurrences hand their numeric values to AddValues on it.
        /// A file with one entry per stem therefore ends up with one field holding the values of
        /// all stems, in file order.
        /// </summary>
        internal NumeriskVariabel LogLngth_293t6;

        //
        // Stock
        //
        internal NumeriskVariabel LogVol_299t4;

        //
        // ContDiaSampleTree
        //
        internal NumeriskVariabel Sample_361t1;
        /// <summary>
        /// Variable 361 fields, numeric types 1 to 9, 20 to 24 and 28. Each is replaced on a later
        /// occurrence, so only the last stem's sample settings remain in these fields.
        /// </summary>
        internal NumeriskVariabel Sample_361t2;
        internal NumeriskVariabel Sample_361t3;
        internal NumeriskVariabel Sample_361t4;
        internal NumeriskVariabel Sample_361t5;
        internal NumeriskVariabel Sample_361t6;
        internal NumeriskVariabel Sample_361t7;
        internal NumeriskVariabel Sample_361t8;
        internal NumeriskVariabel Sample_361t9;
        internal NumeriskVariabel Sample_361t20;
        internal NumeriskVariabel Sample_361t21;
        internal NumeriskVariabel Sample_361t22;
        internal NumeriskVariabel Sample_361t23;
        internal NumeriskVariabel Sample_361t24;
        internal NumeriskVariabel Sample_361t28;

        //
        // MeasPos
        //
        internal NumeriskVariabel NumbDia_372t3;
        /// <summary>
        /// Variables 372, 373 and 374 accumulate the same way as variable 293. The first occurrence
        /// creates the field and each later occurrence appends its values through AddValues.
        /// </summary>
        internal NumeriskVariabel NumbDia_372t5;
        internal NumeriskVariabel NumbDia_372t7;
        internal NumeriskVariabel ContDia_373t3;
        internal NumeriskVariabel ContDia_373t5;
        internal NumeriskVariabel ContDia_373t7;

        /// <summary>
        /// Types 8 to 11 of variable 373 and types 5 and 7 of variable 374 follow the same
        /// create-then-append pattern.
        /// </summary>
        internal NumeriskVariabel ContDia_373t8;
        internal NumeriskVariabel ContDia_373t9;
        internal NumeriskVariabel ContDia_373t10;
        internal NumeriskVariabel ContDia_373t11;
        internal NumeriskVariabel ContPos_374t5;
        internal NumeriskVariabel ContPos_374t7;

        #endregion Variabler

        /// <summary>
        /// Holds the file name given to the constructor. It is assigned only after reading and
        /// field setup are done, so it is still empty while SattVariabler runs.
        /// </summary>
        private string mFilnamn = "";

        /// <summary>
        /// Reads and decodes the file. Failures are recorded in mMessageList instead of being
        /// thrown, so a caller always gets an object back and must check the messages or mInlast to
        /// know whether the load worked.
        /// </summary>
        internal Ktrfil(string filNamn)
        {
            // Clears the message list before reading, so the messages held afterwards belong to
            // this load and are not mixed with older ones.
            mMessageList.ClearMessages();

            //
            // Läs in data i mVariabelLista
            //
            StanfordLasare l = new StanfordLasare();
            // The reader returns the whole file as a list of StanfordVariabel entries. Only a
            // non-null list sets mInlast, and both SattVariabler and AntalStammar check mInlast
            // before touching the list.
            this.mVariabelLista = l.LasFil(filNamn);

            if (this.mVariabelLista != null)
                this.mInlast = true;

            //
            // Sätt variabler
            //
            try
            {
                // SetVariable catches its own per-variable errors. This outer catch records
                // anything else that escapes during the walk as ERROR_READING_FILE, with the file
                // name, a line break and the exception text, and construction carries on.
                this.SattVariabler();
            }
            catch (Exception ex2)
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_FILE, filNamn, Environment.NewLine, ex2.ToString());
            }

            mFilnamn = filNamn;
        }

        //---------------------------------------------------------------------
        protected override void SattVariabler()
        {
            // Without a loaded list nothing is set, and every typed field stays null.
            if (this.mInlast)
            {
                // Entries are handled in file order. The order matters: a repeated variable either
                // replaces its field with the last occurrence or appends to it, depending on the
                // case in SetVariable.
                foreach (StanfordVariabel var in this.mVariabelLista)
                    this.SetVariable(var);
            }
        }

        //---------------------------------------------------------------------
        protected override bool SetVariable(StanfordVariabel @var)
        {
            try
            {
                // The base class gets the first chance at every variable. When it reports the
                // variable as handled, Ktrfil sets none of its own fields for it.
                if (base.SetVariable(@var))
                    return true;

                // Dispatches first on variable number and then on type number. A pair not listed
                // here falls out of the switch and reaches the final return false. SattVariabler
                // ignores that result, so unknown variables are silently skipped.
                switch (@var.VariabelNummer)
                {
                    //
                    // ContrDate
                    //
                    case 18:
                        // Each matched type builds a new StrangVariabel from the raw entry,
                        // overwriting any earlier object for the same pair.
                        switch (@var.TypNummer)
                        {
                            case 4:
                                ContrDate_18t4 = new StrangVariabel(@var, ref mMessageList);
                                return true;
                            case 5:
                                ContrDate_18t5 = new StrangVariabel(@var, ref mMessageList);
                                return true;
                            case 6:
                                ContrDate_18t6 = new StrangVariabel(@var, ref mMessageList);
                                return true;
                        }
                        break;

                    //
                    // ContraMeas
                    //
                    case 38:
                        // The constructor follows the field's declared type: StrangVariabel for
                        // types 1, 2 and 9, NumeriskVariabel for the rest. Changing the type of
                        // one field means changing the matching case here too.
                        switch (@var.TypNummer)
                        {
                            case 1:
                                ContraMeas_38t1 = new StrangVariabel(@var, ref mMessageList);
                                return true;
                            case 2:
                                ContraMeas_38t2 = new StrangVariabel(@var, ref mMessageList);
                                return true;
                            case 3:
                                ContraMeas_38t3 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 4:
                                ContraMeas_38t4 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 5:
                                ContraMeas_38t5 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 6:
                                ContraMeas_38t6 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 7:
                                ContraMeas_38t7 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 8:
                                ContraMeas_38t8 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 9:
                                ContraMeas_38t9 = new StrangVariabel(@var, ref mMessageList);
                                return true;
                            case 10:
                                ContraMeas_38t10 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 11:
                                ContraMeas_38t11 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                        }
                        break;

                    //
                    // NmLngthCal
                    //
                    case 40:
                        switch (@var.TypNummer)
                        {
                            case 1:
                                NmLngthCal_40t1 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 2:
                                NmLngthCal_40t2 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 3:
                                NmLngthCal_40t3 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                        }
                        break;

                    //
                    // LngthCalDate
                    //
                    case 41:
                        switch (@var.TypNummer)
                        {
                            case 3:
                                // The old type 3 is reported as WARNING_USING_OLD_VARIABLE with
                                // its variable and type numbers, and is not stored. The inner
                                // break leads to the outer break, so the method returns false for
                                // it.
                                mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_USING_OLD_VARIABLE, @var.VariabelNummer, @var.TypNummer);
                                break;

                            case 4:
                                LngthCalDate_41t4 = new StrangVariabel(@var, ref mMessageList);
                                return true;
                        }
                        break;

                    //
                    // LngthCalRsn
                    //
                    case 42:
                        switch (@var.TypNummer)
                        {
                            case 1:
                                LngthCalRsn_42t1 = new StrangVariabel(@var, ref mMessageList);
                                return true;
                            case 2:
                                LngthCalRsn_42t2 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                        }
                        break;

                    //
                    // NumDiaCal
                    //
                    case 43:
                        switch (@var.TypNummer)
                        {
                            case 1:
                                NumDiaCal_43t1 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 2:
                                NumDiaCal_43t2 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 3:
                                NumDiaCal_43t3 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                        }
                        break;

                    //
                    // DiaCalDat
                    //
                    case 44:
                        switch (@var.TypNummer)
                        {
                            case 3:
                                // Same handling as variable 41: type 3 is only warned about and is
                                // not stored, while type 4 is kept.
                                mMessageList.AddMessage(StandForDNETMessageEnum.WARNING_USING_OLD_VARIABLE, @var.VariabelNummer, @var.TypNummer);
                                break;

                            case 4:
                                DiaCalDat_44t4 = new StrangVariabel(@var, ref mMessageList);
                                return true;
                        }
                        break;

                    //
                    // DiaCalRsn
                    //
                    case 45:
                        switch (@var.TypNummer)
                        {
                            case 1:
                                DiaCalRsn_45t1 = new StrangVariabel(@var, ref mMessageList);
                                return true;
                            case 2:
                                DiaCalRsn_45t2 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                        }
                        break;

                    //
                    // CallLength
                    //
                    case 46:
                        // Only type 1 is recognised for variable 46. Any other type skips the
                        // block and returns false.
                        if (@var.TypNummer == 1)
                        {
                            CallLength_46t1 = new NumeriskVariabel(@var, ref mMessageList);
                            return true;
                        }
                        break;

                    //
                    // CorrLength
                    //
                    case 47:
                        switch (@var.TypNummer)
                        {
                            case 1:
                                CorrLength_47t1 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 2:
                                CorrLength_47t2 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                        }
                        break;

                    //
                    // CalDia
                    //
                    case 48:
                        if (@var.TypNummer == 1)
                        {
                            CalDia_48t1 = new NumeriskVariabel(@var, ref mMessageList);
                            return true;
                        }
                        break;

                    //
                    // CorrDia
                    //
                    case 49:
                        switch (@var.TypNummer)
                        {
                            case 1:
                                CorrDia_49t1 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 2:
                                CorrDia_49t2 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 3:
                                CorrDia_49t3 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                        }
                        break;

                    //
                    // TopDiaUb (Subobjekt)
                    //
                    case 292:
                        // Only type 3 of variable 292 is kept by this class; other types of 292
                        // are not stored here.
                        if (@var.TypNummer == 3)
                        {
                            TopDiaUb_292t3 = new NumeriskVariabel(@var, ref mMessageList);
                            return true;
                        }
                        break;

                    //
                    // LogLngth (Stam)
                    //
                    case 293:
                        switch (@var.TypNummer)
                        {
                            case 3:
                                // The first occurrence creates the field. Later occurrences pass
                                // their numeric value list, copied to an array, to AddValues on
                                // the existing object instead of replacing it, so values from
                                // every stem are collected.
                                if (LogLngth_293t3 == null)
                                    LogLngth_293t3 = new NumeriskVariabel(@var, ref mMessageList);
                                else
                                    LogLngth_293t3.AddValues(@var.NumeriskVardeLista.ToArray());

                                return true;
                            case 6:
                                if (LogLngth_293t6 == null)
                                    LogLngth_293t6 = new NumeriskVariabel(@var, ref mMessageList);
                                else
                                    LogLngth_293t6.AddValues(@var.NumeriskVardeLista.ToArray());

                                return true;
                        }
                        break;

                    //
                    // LogVol (Stock)
                    //
                    case 299:
                        // Only type 4 of variable 299 is stored, and it is replaced rather than
                        // appended on a later occurrence.
                        if (@var.TypNummer == 4)
                        {
                            LogVol_299t4 = new NumeriskVariabel(@var, ref mMessageList);
                            return true;
                        }
                        break;

                    //
                    // ContDiaSampleTree
                    //
                    case 361:
                        // Types 10 to 19 and 25 to 27 of variable 361 are not listed, so they fall
                        // through and return false.
                        switch (@var.TypNummer)
                        {
                            case 1:
                                Sample_361t1 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 2:
                                Sample_361t2 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 3:
                                Sample_361t3 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 4:
                                Sample_361t4 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 5:
                                Sample_361t5 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 6:
                                Sample_361t6 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 7:
                                Sample_361t7 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 8:
                                Sample_361t8 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 9:
                                Sample_361t9 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 20:
                                Sample_361t20 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 21:
                                Sample_361t21 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 22:
                                Sample_361t22 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 23:
                                Sample_361t23 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 24:
                                Sample_361t24 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                            case 28:
                                Sample_361t28 = new NumeriskVariabel(@var, ref mMessageList);
                                return true;
                        }
                        break;
                    //
                    // MeasPos
                    //
                    case 372:
                        switch (@var.TypNummer)
                        {
                            case 3:
                                // Same accumulate pattern as variable 293: create on the first
                                // occurrence, append on each later one.
                                if (NumbDia_372t3 == null)
                                    NumbDia_372t3 = new NumeriskVariabel(@var, ref mMessageList);
                                else
                                    NumbDia_372t3.AddValues(@var.NumeriskVardeLista.ToArray());

                                return true;
                            case 5:
                                if (NumbDia_372t5 == null)
                                    NumbDia_372t5 = new NumeriskVariabel(@var, ref mMessageList);
                                else
                                    NumbDia_372t5.AddValues(@var.NumeriskVardeLista.ToArray());

                                return true;
                            case 7:
                                if (NumbDia_372t7 == null)
                                    NumbDia_372t7 = new NumeriskVariabel(@var, ref mMessageList);
                                else
                                    NumbDia_372t7.AddValues(@var.NumeriskVardeLista.ToArray());

                                return true;
                        }
                        break;

                    case 373:
                        switch (@var.TypNummer)
                        {
                            case 3:
                                // All handled types of variable 373 use the accumulate pattern.
                                // Type 4 is not listed here and so is not stored in a field,
                                // although ConvertKtrToHqcV2 reads it directly through
                                // SokStanfordVariabel.
                                if (ContDia_373t3 == null)
                                    ContDia_373t3 = new NumeriskVariabel(@var, ref mMessageList);
                                else
                                    ContDia_373t3.AddValues(@var.NumeriskVardeLista.ToArray());

                                return true;
                            case 5:
                                if (ContDia_373t5 == null)
                                    ContDia_373t5 = new NumeriskVariabel(@var, ref mMessageList);
                                else
                                    ContDia_373t5.AddValues(@var.NumeriskVardeLista.ToArray());

                                return true;
                            case 7:
                                if (ContDia_373t7 == null)
                                    ContDia_373t7 = new NumeriskVariabel(@var, ref mMessageList);
                                else
                                    ContDia_373t7.AddValues(@var.NumeriskVardeLista.ToArray());

                                return true;

                            case 8:
                                if (ContDia_373t8 == null)
                                    ContDia_373t8 = new NumeriskVariabel(@var, ref mMessageList);
                                else
                                    ContDia_373t8.AddValues(@var.NumeriskVardeLista.ToArray());

                                return true;

                            case 9:
                                if (ContDia_373t9 == null)
                                    ContDia_373t9 = new NumeriskVariabel(@var, ref mMessageList);
                                else
                                    ContDia_373t9.AddValues(@var.NumeriskVardeLista.ToArray());

                                return true;
                            case 10:
                                if (ContDia_373t10 == null)
                                    ContDia_373t10 = new NumeriskVariabel(@var, ref mMessageList);
                                else
                                    ContDia_373t10.AddValues(@var.NumeriskVardeLista.ToArray());

                                return true;
                            case 11:
                                if (ContDia_373t11 == null)
                                    ContDia_373t11 = new NumeriskVariabel(@var, ref mMessageList);
                                else
                                    ContDia_373t11.AddValues(@var.NumeriskVardeLista.ToArray());

                                return true;
                        }
                        break;

                    case 374:
                        switch (@var.TypNummer)
                        {
                            // Types 5 and 7 of variable 374 accumulate; type 3 is not stored here
                            // but is read directly during conversion.
                            case 5:
                                if (ContPos_374t5 == null)
                                    ContPos_374t5 = new NumeriskVariabel(@var, ref mMessageList);
                                else
                                    ContPos_374t5.AddValues(@var.NumeriskVardeLista.ToArray());

                                return true;
                            case 7:
                                if (ContPos_374t7 == null)
                                    ContPos_374t7 = new NumeriskVariabel(@var, ref mMessageList);
                                else
                                    ContPos_374t7.AddValues(@var.NumeriskVardeLista.ToArray());

                                return true;
                        }
                        break;
                }
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException is recorded with only the variable and type numbers.
                // Any other exception also gets its full text. Both cases fall through to return
                // false, so the variable counts as unhandled.
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, @var.VariabelNummer, @var.TypNummer);
            }
            catch (Exception ex2)
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, @var.VariabelNummer, @var.TypNummer, ex2.ToString());
            }

            // Reached for unknown pairs, for old variables that were only warned about, and after
            // a caught exception.
            return false;
        }
        //---------------------------------------------------------------------

        #region AntalStammar


        public int AntalStammar()
        {
            // Walks the raw list and adds one for every entry with variable number 110 and type 1
            // or 2. It returns 0 when the file was not loaded. The result sets how many times both
            // per-tree loops in ConvertKtrToHqcV2 run.
            int retant = 0;

            if (this.mInlast)
            {
                foreach (StanfordVariabel var in this.mVariabelLista)
                {
                    if (110 == var.VariabelNummer)
                    {
                        switch (var.TypNummer)
                        {
                            case 1:
                            case 2:
                                retant++;
                                break;
                        }
                    }
                }
            }

            return retant;
        }


        #endregion

        #region Konvertering till StandForD 3.2 (Version 2.1)

        /// <summary>
        /// Converts the named file in one pass and returns a fully populated document. Reading
        /// errors do not stop the conversion; they only show up as default values in the output.
        /// Header, machine, species groups and products are built before the per-tree data, because
        /// control settings copy the first species group's user ID.
        /// </summary>
        public static HarvestingQualityControlInterface_v2p1 ConvertKtrToHqcV2(string ktrFileName)
        {
            // Building the Ktrfil reads and decodes the file; any errors stay in its message list.
            // If the file could not be read, AntalStammar returns 0 and neither per-tree loop
            // runs.
            Ktrfil ktr = new Ktrfil(ktrFileName);
            // Taken once and reused later as antalStammarF for both tree loops.
            int antalStammarKtr = ktr.AntalStammar(); // Get count of trees in file
            HarvestingQualityControlInterface_v2p1 retval = new HarvestingQualityControlInterface_v2p1();

            //
            // Start create HarvestingQualityControlHeader and HarvestingQualityControl
            //
            retval.InitHarvestingQualityControlHeader();

            // The creation date comes from 12/4, falling back to 12/3 when 12/4 is absent.
            // KonverteraStanfordDatum turns its first value into a string that DateTime.Parse
            // reads later. The string stays null when neither variable has a value.
            StanfordVariabel stVar = ktr.SokStanfordVariabel(12, 4);
            stVar = (stVar == default(StanfordVariabel) ? ktr.SokStanfordVariabel(12, 3) : stVar);
            string sCreationDate = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? KonverteraStanfordDatum(stVar.AlfaNumeriskVardeLista[0]) : null;

            // Start and end dates stay null when missing. The object's StartDate later falls back
            // to the creation date and then to now, while EndDate is simply left unset.
            stVar = ktr.SokStanfordVariabel(16, 4);
            string sStartDate = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? KonverteraStanfordDatum(stVar.AlfaNumeriskVardeLista[0]) : null;

            stVar = ktr.SokStanfordVariabel(17, 4);
            string sEndDate = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? KonverteraStanfordDatum(stVar.AlfaNumeriskVardeLista[0]) : null;


            // The creating application version is read from 5/2, or from 5/1 when 5/2 is absent.
            // Without a value it is set to "Unknown".
            stVar = ktr.SokStanfordVariabel(5, 2);
            if (stVar == default(StanfordVariabel))
                stVar = ktr.SokStanfordVariabel(5, 1);

            if ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0))
                retval.HarvestingQualityControl.HarvestingQualityControlHeader.ApplicationVersionCreated = stVar.AlfaNumeriskVardeLista[0];
            else
                retval.HarvestingQualityControl.HarvestingQualityControlHeader.ApplicationVersionCreated = "Unknown";

            // The modifying application is always recorded under this fixed name, whatever the
            // file contains.
            retval.HarvestingQualityControl.HarvestingQualityControlHeader.ApplicationVersionModified = "StanForDNET";

            stVar = ktr.SokStanfordVariabel(6, 1);

            // The first numeric value of 6/1 becomes the country code. When the variable is absent
            // the header gets the fixed code on the next line.
            int? countryCode = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.NumeriskVardeLista[0] : (int?)null;
            retval.HarvestingQualityControl.HarvestingQualityControlHeader.CountryCode = (countryCode.HasValue) ? countryCode.ToString() : (752).ToString(); // Defaults to Swden

            // The creation date is parsed with AssumeLocal. Without one, the conversion time is
            // used, so two conversions of the same file can give different header dates.
            retval.HarvestingQualityControl.HarvestingQualityControlHeader.CreationDate = (!string.IsNullOrEmpty(sCreationDate)) ? DateTime.Parse(sCreationDate, null, System.Globalization.DateTimeStyles.AssumeLocal) : DateTime.Now;

            stVar = ktr.SokStanfordVariabel(0x78, 3); // Systemversion
            // These lists default to empty rather than null. The product code below compares each
            // Count with a running index and uses "Unknown" when the index is past the end.
            var versions = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista : new System.Collections.Generic.List<string>();

            stVar = ktr.SokStanfordVariabel(0x79, 1); // Trädslagsgruppsnamn
            var products = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista : new System.Collections.Generic.List<string>();

            stVar = ktr.SokStanfordVariabel(0x79, 2); // Trädslagsgruppsinformation
            var productInfo = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista : new System.Collections.Generic.List<string>();
            stVar = ktr.SokStanfordVariabel(0x79, 3); // Trädslagsgruppsinformation
            var productVersions = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista : new System.Collections.Generic.List<string>();
            stVar = ktr.SokStanfordVariabel(0x79, 5); // Trädslagsgrupp kopplat till enskild enhet kortnamn
            var ktrProdShortNames = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista : new System.Collections.Generic.List<string>();

            // The buyer IDs from 0x20/2 are indexed later by the running product number, not by
            // species group.
            stVar = ktr.SokStanfordVariabel(0x20, 2); // Avverkare
            var buyers = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista : new System.Collections.Generic.List<string>();


            //
            // Maskin HQC
            //
            retval.HarvestingQualityControl.Machine = new s.StanForD2010.V2p1.MachineHarvestingQualityControlType[1];
            // The document always holds exactly one machine, and every later machine-level
            // assignment goes to index 0.
            retval.HarvestingQualityControl.Machine[0] = new s.StanForD2010.V2p1.MachineHarvestingQualityControlType();


            stVar = ktr.SokStanfordVariabel(3, 2); // Maskinledarens namn
            // Used only to build MachineKey. An empty string is the fallback here, so MachineKey
            // can begin with "#".
            string machineUserID = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "";

            stVar = ktr.SokStanfordVariabel(21, 4); // Identifikationsobjektets leverantör
            // The key is the operator name, "#", and the first value of 21/4; for example "Op1"
            // and "S9" give "Op1#S9". When 21/4 has no value, the key is "Unknown generated "
            // followed by a new GUID, so it differs on every conversion.
            retval.HarvestingQualityControl.Machine[0].MachineKey = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? machineUserID + "#" + stVar.AlfaNumeriskVardeLista[0] : "Unknown generated " + Guid.NewGuid().ToString();

            retval.HarvestingQualityControl.Machine[0].machineCategory = s.StanForD2010.V2p1.MachineCategoryType.Harvester;

            stVar = ktr.SokStanfordVariabel(3, 2); // Maskinledarens namn
            // Reads 3/2 again for the user ID, this time falling back to "Unknown" instead of an
            // empty string.
            retval.HarvestingQualityControl.Machine[0].MachineUserID = new s.StanForD2010.V2p1.UserIDType()
            {
                Value = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "Unknown"
            };

            stVar = ktr.SokStanfordVariabel(3, 1); // Maskinägarens namn
            retval.HarvestingQualityControl.Machine[0].MachineOwnerID = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "Unknown";

            stVar = ktr.SokStanfordVariabel(5, 1); // Systemversion
            retval.HarvestingQualityControl.Machine[0].MachineApplicationVersion = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "Unknown";

            stVar = ktr.SokStanfordVariabel(3, 5); // Basmaskintillverkare Maskintillverka Bastillverkare namn
            // The manufacturer and model fields fall back to "XX". Both model types get the fixed
            // year "1967" whatever the file says.
            retval.HarvestingQualityControl.Machine[0].MachineBaseManufacturer = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "XX";

            stVar = ktr.SokStanfordVariabel(3, 6); // Basmaskintillverkare Fabrikat Fabrikat
            retval.HarvestingQualityControl.Machine[0].MachineBaseModel = new s.StanForD2010.V2p1.MachineBaseModelType()
            {
                Value = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "XX",
                baseModelYear = "1967"
            };

            stVar = ktr.SokStanfordVariabel(3, 7); // Huvudmaskintillverkare Maskintillverkare Huvudmaskintillverkare namn
            retval.HarvestingQualityControl.Machine[0].MachineHeadManufacturer = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "XX";

            stVar = ktr.SokStanfordVariabel(3, 8); // Huvudmaskintillverkare Fabrikat  Fabrikat
            retval.HarvestingQualityControl.Machine[0].MachineHeadModel = new s.StanForD2010.V2p1.MachineHeadModelType()
            {
                Value = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "XX",
                headModelYear = "1967"
            };

            // The registration number is always this fixed text; the file is never asked for it.
            retval.HarvestingQualityControl.Machine[0].RegistrationNumber = "??? ???";

            // MachineOwner and LoggingContractor below are filled from the same variables, 34/3
            // and 34/2, so both contacts end up with identical names and IDs.
            retval.HarvestingQualityControl.Machine[0].MachineOwner = new s.StanForD2010.V2p1.ContactInformationType();

            stVar = ktr.SokStanfordVariabel(34, 3); // Maskinägarens namn
            retval.HarvestingQualityControl.Machine[0].MachineOwner.LastName = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "Unknown";

            // When 34/2 has values, the business ID comes from the first alphanumeric value. If
            // that list is null, it comes from the first numeric value as text.
            stVar = ktr.SokStanfordVariabel(34, 2); // Maskinägarens skogsbrukarnummer 
            if ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0))
            {
                if (stVar.AlfaNumeriskVardeLista != null)
                    retval.HarvestingQualityControl.Machine[0].MachineOwner.BusinessID = stVar.AlfaNumeriskVardeLista[0];
                else
                    retval.HarvestingQualityControl.Machine[0].MachineOwner.BusinessID = stVar.NumeriskVardeLista[0].ToString();
            }
            else
            {
                retval.HarvestingQualityControl.Machine[0].MachineOwner.BusinessID = "Unknown";
            }

            retval.HarvestingQualityControl.Machine[0].LoggingContractor = new s.StanForD2010.V2p1.ContactInformationType();

            stVar = ktr.SokStanfordVariabel(34, 3); // Maskinägarens namn
            retval.HarvestingQualityControl.Machine[0].LoggingContractor.LastName = ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "Unknown";

            stVar = ktr.SokStanfordVariabel(34, 2); // Maskinägarens skogsbrukarnummer 
            if ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0))
            {
                if (stVar.AlfaNumeriskVardeLista != null)
                    retval.HarvestingQualityControl.Machine[0].LoggingContractor.BusinessID = stVar.AlfaNumeriskVardeLista[0];
                else
                    retval.HarvestingQualityControl.Machine[0].LoggingContractor.BusinessID = stVar.NumeriskVardeLista[0].ToString();
            }
            else
            {
                retval.HarvestingQualityControl.Machine[0].LoggingContractor.BusinessID = "Unknown";
            }

            // The number of operators comes from 0xd3/2 and their IDs from 0xd4/1, taken by the
            // same index. Each pass copies the current array into a list, adds one operator and
            // writes the array back, so the array grows by one per pass. Keys run "1" to "n".
            stVar = ktr.SokStanfordVariabel(0xd3, 2); // Number of operators
            if ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0))
            {
                int antalOperator = stVar.NumeriskVardeLista[0];
                StanfordVariabel st_ID = ktr.SokStanfordVariabel(0xd4, 1);

                for (int i = 0; i < antalOperator; i++)
                {
                    var x = (retval.HarvestingQualityControl.Machine[0].OperatorDefinition != null) ?
                        new System.Collections.Generic.List<s.StanForD2010.V2p1.OperatorDefinitionType>(retval.HarvestingQualityControl.Machine[0].OperatorDefinition) :
                        new System.Collections.Generic.List<s.StanForD2010.V2p1.OperatorDefinitionType>();

                    x.Add(new s.StanForD2010.V2p1.OperatorDefinitionType());
                    x.Last().OperatorKey = (i + 1).ToString();

                    // The same string from 0xd4/1 becomes both the operator's user ID and the
                    // contact's last name.
                    x.Last().OperatorUserID = new s.StanForD2010.V2p1.UserIDType() { Value = st_ID.AlfaNumeriskVardeLista[i] };
                    x.Last().ContactInformation = new s.StanForD2010.V2p1.ContactInformationType() { LastName = st_ID.AlfaNumeriskVardeLista[i] };
                    retval.HarvestingQualityControl.Machine[0].OperatorDefinition = x.ToArray();
                }
            }
            else
            {
                // Without an operator count there is a single "Unknown" operator with key "1".
                // That matches the OperatorKey "1" that every stem gets later.
                var x = (retval.HarvestingQualityControl.Machine[0].OperatorDefinition != null) ?
                        new System.Collections.Generic.List<s.StanForD2010.V2p1.OperatorDefinitionType>(retval.HarvestingQualityControl.Machine[0].OperatorDefinition) :
                        new System.Collections.Generic.List<s.StanForD2010.V2p1.OperatorDefinitionType>();

                x.Add(new s.StanForD2010.V2p1.OperatorDefinitionType());
                x.Last().OperatorKey = (1).ToString();

                x.Last().OperatorUserID = new s.StanForD2010.V2p1.UserIDType() { Value = "Unknown" };
                x.Last().ContactInformation = new s.StanForD2010.V2p1.ContactInformationType() { LastName = "Unknown" };
                retval.HarvestingQualityControl.Machine[0].OperatorDefinition = x.ToArray();
            }

            // Holds the number of species groups, which also sizes the product-count list and
            // decides how many product definitions are built.
            int nrOfSpeciesGroups = 0;
            var items = new System.Collections.Generic.List<object>();

            s.StanForD2010.V2p1.ControlValuesType controlValues = new s.StanForD2010.V2p1.ControlValuesType();
            System.Collections.Generic.List<string> specNames = new System.Collections.Generic.List<string>();

            stVar = ktr.SokStanfordVariabel(111, 1); // Antal trädslagsgrupper
            if ((stVar != default(StanfordVariabel)) && (stVar.AntalVarden() > 0))
            {
                // The group count comes from 111/1. The DBH heights come from 0x1f4/1, one value
                // per group, taken by group index.
                nrOfSpeciesGroups = stVar.NumeriskVardeLista[0];

                StanfordVariabel st_Specs = ktr.SokStanfordVariabel(0x1f4, 1); // Kvalitetsklass.Antal trädslagsgrupper
                var specs = (st_Specs != null && st_Specs.AntalVarden() > 0) ? st_Specs.NumeriskVardeLista : null;

                for (int xs = 0; xs < nrOfSpeciesGroups; xs++)
                {
                    // Groups are named "Trslg1", "Trslg2" and so on. The same names are handed to
                    // GenerateUserIdV2 for both species groups and products.
                    specNames.Add("Trslg" + (xs + 1).ToString());
                }

                for (int xs = 0; xs < nrOfSpeciesGroups; xs++)
                {
                    // Same copy-add-write pattern as for operators: the definition array is
                    // rebuilt with one more element on each pass.
                    var y = (controlValues.SpeciesGroupDefinition != null) ?
                        new System.Collections.Generic.List<s.StanForD2010.V2p1.SpeciesGroupDefinitionMachineType>(controlValues.SpeciesGroupDefinition) :
                        new System.Collections.Generic.List<s.StanForD2010.V2p1.SpeciesGroupDefinitionMachineType>();

                    y.Add(new s.StanForD2010.V2p1.SpeciesGroupDefinitionMachineType());
                    if (y.Last().SpeciesGroupModificationDate == null)
                    {
                        y.Last().SpeciesGroupModificationDate = new s.StanForD2010.V2p1.ModificationDateType();
                    }

                    // Each group's modification date is the parsed creation date, or now when
                    // there is none.
                    y.Last().SpeciesGroupModificationDate.Value = (!string.IsNullOrEmpty(sCreationDate)) ? DateTime.Parse(sCreationDate, null, System.Globalization.DateTimeStyles.AssumeLocal) : DateTime.Now;

                    y.Last().SpeciesGroupKey = (xs + 1).ToString();
                    y.Last().SpeciesGroupInfo = (xs + 1).ToString();
                    y.Last().SpeciesGroupName = specNames[xs];
                    // Builds the group's user ID from its index, the names and the version list.
                    // The fallback branch passes null for the versions.
                    var UserId = GenerateUserIdV2(xs, specNames, versions);
                    y.Last().SpeciesGroupUserID = new s.StanForD2010.V2p1.UserIDType() { Value = UserId };
                    // The version is used only when the list has an entry at this index and that
                    // entry is not a single space; otherwise it is "Unknown".
                    y.Last().SpeciesGroupVersion = ((xs < versions.Count) && (versions[xs] != " ")) ? versions[xs] : "Unknown";
                    // The DBH height is the group's value from 0x1f4/1 as text, or "120" when that
                    // variable has no values.
                    y.Last().DBHHeight = new s.StanForD2010.V2p1.DBHHeightType()
                    {
                        Value = (specs != null) ? specs[xs].ToString() : "120",
                        modificationRestricted = false
                    }; // 130
                    y.Last().BarkFunction = new s.StanForD2010.V2p1.BarkFunctionType() { barkFunctionCategory = s.StanForD2010.V2p1.BarkFunctionCategoryType.None };

                    // Every group gets one grade, named "Q0" with number "1", and StartGrade "1".
                    // None of this comes from the file.
                    y.Last().Grades = new s.StanForD2010.V2p1.GradesType() { modificationRestricted = false, StartGrade = "1" };
                    y.Last().Grades.Grade = new s.StanForD2010.V2p1.GradeType[1];
                    y.Last().Grades.Grade[0] = new s.StanForD2010.V2p1.GradeType() { GradeName = "Q0", GradeNumber = "1" };

                    y.Last().BarkFunction = new s.StanForD2010.V2p1.BarkFunctionType() { barkFunctionCategory = s.StanForD2010.V2p1.BarkFunctionCategoryType.None };

                    // Only checks that variable 2/5 exists, not that it has values. When it does
                    // exist, each group gets extrapolation by function with reference height
                    // "130". This call also reuses stVar, so the earlier value of stVar is lost
                    // here.
                    stVar = ktr.SokStanfordVariabel(0x2, 5); // Diameter toppändning under bark
                    if (stVar != null)
                    {
                        y.Last().ButtEndProfileExtrapolation = new s.StanForD2010.V2p1.ButtEndProfileExtrapolationType()
                        {
                            buttEndProfileExtrapolationMethod = s.StanForD2010.V2p1.ButtEndProfileExtrapolationMethodType.ExtrapolationFunction,
                            ReferenceHeight = "130"
                        };
                    }

                    controlValues.SpeciesGroupDefinition = y.ToArray();
                }
            }
            else
            {
                // Without 111/1, eight groups are built with "Unknown" versions, DBH "120" and no
                // butt end extrapolation.
                nrOfSpeciesGroups = 8; // Arbitrary

                for (int xs = 0; xs < nrOfSpeciesGroups; xs++)
                {
                    specNames.Add("Trslg" + (xs + 1).ToString());
                }

                for (int xs = 0; xs < nrOfSpeciesGroups; xs++)
                {
                    var y = (controlValues.SpeciesGroupDefinition != null) ?
                        new System.Collections.Generic.List<s.StanForD2010.V2p1.SpeciesGroupDefinitionMachineType>(controlValues.SpeciesGroupDefinition) :
                        new System.Collections.Generic.List<s.StanForD2010.V2p1.SpeciesGroupDefinitionMachineType>();

                    y.Add(new s.StanForD2010.V2p1.SpeciesGroupDefinitionMachineType());

                    y.Last().SpeciesGroupModificationDate = new s.StanForD2010.V2p1.ModificationDateType();
                    y.Last().SpeciesGroupModificationDate.Value = (!string.IsNullOrEmpty(sCreationDate)) ? DateTime.Parse(sCreationDate, null, System.Globalization.DateTimeStyles.AssumeLocal) : DateTime.Now;
                    y.Last().SpeciesGroupKey = (xs + 1).ToString();
                    y.Last().SpeciesGroupInfo = (xs + 1).ToString();
                    y.Last().SpeciesGroupName = specNames[xs];
                    var UserId = GenerateUserIdV2(xs, specNames, null);
                    y.Last().SpeciesGroupUserID = new s.StanForD2010.V2p1.UserIDType() { Value = UserId };
                    y.Last().SpeciesGroupVersion = "Unknown";
                    y.Last().DBHHeight = new s.StanForD2010.V2p1.DBHHeightType()
                    {
                        Value = "120",
                        modificationRestricted = false
                    };
                    y.Last().BarkFunction = new s.StanForD2010.V2p1.BarkFunctionType() { barkFunctionCategory = s.StanForD2010.V2p1.BarkFunctionCategoryType.None };

                    y.Last().Grades = new s.StanForD2010.V2p1.GradesType() { modificationRestricted = false, StartGrade = "1" };
                    y.Last().Grades.Grade = new s.StanForD2010.V2p1.GradeType[1];
                    y.Last().Grades.Grade[0] = new s.StanForD2010.V2p1.GradeType() { GradeName = "Q0", GradeNumber = "1" };

                    controlValues.SpeciesGroupDefinition = y.ToArray();
                }
            }

            #region Decide number of products per species group, assortments or products

            // Holds one product count per species group, in group order. Its length always equals
            // nrOfSpeciesGroups.
            System.Collections.Generic.List<int> nrOfActiveProductsPerSpecies = new System.Collections.Generic.List<int>();
            for (int xs = 0; xs < nrOfSpeciesGroups; xs++)
            {
                nrOfActiveProductsPerSpecies.Add(0);
            }

            // The flag records whether 0x74/1 has values. It picks between the two
            // product-building branches below.
            stVar = ktr.SokStanfordVariabel(0x74, 1);  // Antal sortiment i satsen
            bool aAntalSortiment = (stVar != null) && (stVar.AntalVarden() > 0);

            if ((stVar != null) && (stVar.AntalVarden() > 0))
            {
                for (int xs = 0; xs < nrOfSpeciesGroups; xs++)
                {
                    // Takes the value at each group's index. For example, values [3, 5] with two
                    // groups give three products for group 1 and five for group 2, eight in all.
                    nrOfActiveProductsPerSpecies[xs] = stVar.NumeriskVardeLista[xs];
                }
            }
            else
            {
                for (int xs = 0; xs < nrOfSpeciesGroups; xs++)
                {
                    // Without 0x74/1 each group gets 16 products. With the default of eight groups
                    // that makes 128 product definitions.
                    nrOfActiveProductsPerSpecies[xs] = 16; // Some arbitrary number
                }
            }
            #endregion

            #region Create all ProductDefinitionMachineType
            if (aAntalSortiment == true)
            {
                // In this branch the list is created once, before both loops, and each pass adds
                // one product and writes the array back.
                var vProduct = controlValues.ProductDefinition != null ?
                new System.Collections.Generic.List<s.StanForD2010.V2p1.ProductDefinitionMachineType>(controlValues.ProductDefinition) :
                new System.Collections.Generic.List<s.StanForD2010.V2p1.ProductDefinitionMachineType>();

                // Running product number across all groups. It gives the product key (number + 1)
                // and indexes the name, info, version and buyer lists. With counts [3, 5], keys
                // run "1" to "8": the first three get SpeciesGroupKey "1" and the next five get
                // "2".
                int antalProdAkt = 0;
                for (int xst = 0; xst < nrOfSpeciesGroups; xst++)
                {
                    for (int xs = 0; xs < nrOfActiveProductsPerSpecies[xst]; xs++)
                    {
                        vProduct.Add(new s.StanForD2010.V2p1.ProductDefinitionMachineType());
                        vProduct.Last().ProductKey = (antalProdAkt + 1).ToString();

                        var productItem = new s.StanForD2010.V2p1.ClassifiedProductDefinitionMachineType();
                        // Each per-product list is indexed by the running number. An index past
                        // the end of a list gives "Unknown" for that field.
                        productItem.ProductName = (products.Count > antalProdAkt) ? products[antalProdAkt] : "Unknown";
                        productItem.ModificationDate = new s.StanForD2010.V2p1.ModificationDateType();
                        // Without a creation date, the conversion time is used.
                        productItem.ModificationDate.Value = (!string.IsNullOrEmpty(sCreationDate)) ? DateTime.Parse(sCreationDate, null, System.Globalization.DateTimeStyles.AssumeLocal) : DateTime.Now;
                        productItem.ProductInfo = (productInfo.Count > antalProdAkt) ? productInfo[antalProdAkt] : "Unknown";
                        productItem.ProductVersion = (productVersions.Count > antalProdAkt) ? productVersions[antalProdAkt] : "Unknown";
                        productItem.ProductBuyer = new s.StanForD2010.V2p1.ContactInformationType();
                        productItem.ProductBuyer.LastName = "Unknown Last name";
                        // The buyer's business name is the first value of 0x20/1 and is the same
                        // for every product. The buyer ID, by contrast, follows the running
                        // product number.
                        stVar = ktr.SokStanfordVariabel(0x20, 1); // Avverkare
                        productItem.ProductBuyer.BusinessName = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "Unknown";
                        productItem.ProductBuyer.BusinessID = (buyers != null && buyers.Count > antalProdAkt) ? buyers[antalProdAkt] : "Unknown";
                        // The single destination copies the buyer's last name, business name and
                        // business ID.
                        productItem.ProductDestination = new s.StanForD2010.V2p1.ContactInformationType[1]
                        {
                            new s.StanForD2010.V2p1.ContactInformationType()
                            {
                                LastName = productItem.ProductBuyer.LastName,
                                BusinessName = productItem.ProductBuyer.BusinessName,
                                BusinessID = productItem.ProductBuyer.BusinessID
                            }
                        };

                        productItem.ProductUserID = new s.StanForD2010.V2p1.UserIDType();
                        // This overload of GenerateUserIdV2 gets both the group index and the
                        // running product index, together with the name, info, version and
                        // short-name lists.
                        productItem.ProductUserID.Value = GenerateUserIdV2(xst, antalProdAkt, specNames, productInfo, productVersions, ktrProdShortNames);

                        // Diameter, length and price definitions are filled with fixed values that
                        // are identical for every product.
                        GetMandatoryDefaultDefinitions(productItem);
                        productItem.SpeciesGroupKey = (xst + 1).ToString();

                        vProduct.Last().Item = productItem;
                        controlValues.ProductDefinition = vProduct.ToArray();
                        antalProdAkt += 1;
                    }
                }
            }
            else
            {
                // Without 0x74/1 the product key is xs + 1, which restarts at 1 in each group.
                // With eight groups of 16, keys "1" to "16" occur eight times, and only
                // SpeciesGroupKey tells them apart. Names and user IDs are fixed "Unknown" texts.
                int antalProdAkt = 0;
                for (int xst = 0; xst < nrOfSpeciesGroups; xst++)
                {
                    for (int xs = 0; xs < nrOfActiveProductsPerSpecies[xst]; xs++)
                    {
                        var vProduct = controlValues.ProductDefinition != null ?
                            new System.Collections.Generic.List<s.StanForD2010.V2p1.ProductDefinitionMachineType>(controlValues.ProductDefinition) :
                            new System.Collections.Generic.List<s.StanForD2010.V2p1.ProductDefinitionMachineType>();

                        vProduct.Add(new s.StanForD2010.V2p1.ProductDefinitionMachineType());
                        vProduct.Last().ProductKey = (xs + 1).ToString();

                        var productItem = new s.StanForD2010.V2p1.ClassifiedProductDefinitionMachineType();
                        productItem.ProductName = "Unknown product name";
                        productItem.ModificationDate = new s.StanForD2010.V2p1.ModificationDateType();
                        DateTime dt;
                        // A null or unparsable creation date makes TryParse fail, so the
                        // conversion time is used. Otherwise the string is parsed again with
                        // AssumeLocal.
                        if (DateTime.TryParse(sCreationDate, out dt))
                            productItem.ModificationDate.Value = DateTime.Parse(sCreationDate, null, System.Globalization.DateTimeStyles.AssumeLocal);
                        else
                            productItem.ModificationDate.Value = DateTime.Now;

                        productItem.ProductUserID = new s.StanForD2010.V2p1.UserIDType();
                        productItem.ProductUserID.Value = "Unknown";
                        productItem.SpeciesGroupKey = (xst + 1).ToString();

                        // Create default values for not mandatory fields
                        GetMandatoryDefaultDefinitions(productItem);


                        vProduct.Last().Item = productItem;
                        controlValues.ProductDefinition = vProduct.ToArray();
                        antalProdAkt += 1;
                    }
                }
            }
            #endregion

            #region Create ObjectDefinitionMachineType

            // The document holds exactly one object definition, with key "1". Every stem below
            // points at it through ObjectKey "1".
            s.StanForD2010.V2p1.ObjectDefinitionMachineType objectActual = new s.StanForD2010.V2p1.ObjectDefinitionMachineType();
            controlValues.ObjectDefinition = new s.StanForD2010.V2p1.ObjectDefinitionMachineType[1] { objectActual };

            // These variables are only null-checked, not checked for values. Their whole lists go
            // to GenerateUserIdV2, and an absent variable is passed as null.
            stVar = ktr.SokStanfordVariabel(0x15, 1); // Reviret
            var woodRegion = (stVar != null) ? stVar.AlfaNumeriskVardeLista : null;

            stVar = ktr.SokStanfordVariabel(0x15, 2); // Avdelningen
            var objectCode = (stVar != null) ? stVar.AlfaNumeriskVardeLista : null;

            stVar = ktr.SokStanfordVariabel(0x15, 3); // Bestånd aktiv
            var network = (stVar != null) ? stVar.AlfaNumeriskVardeLista : null;

            stVar = ktr.SokStanfordVariabel(0x23, 1); // Uppdragsnummer: Skogsbolagets uppdragnumme
            var orgfor = (stVar != null) ? stVar.AlfaNumeriskVardeLista : null;

            stVar = ktr.SokStanfordVariabel(0x23, 2); // Uppdragsnummer: Skogsbolagets krävande avverkningsuppdrag nummer ena
            List<string> previousId;
            if ((stVar != null) && (stVar.AlfaNumeriskVardeLista != null))
            {
                previousId = stVar.AlfaNumeriskVardeLista;
            }
            else if ((stVar != null) && (stVar.AlfaNumeriskVardeLista == null))
            {
                // When 0x23/2 holds only numbers, each number is turned into its decimal text so
                // previousId is always a string list or null.
                previousId = stVar.NumeriskVardeLista.ConvertAll(x => { return x.ToString(); });
            }
            else
            {
                previousId = null;
            }

            objectActual.ObjectUserID = new s.StanForD2010.V2p1.UserIDType();
            // The object user ID is built from index 0 and the five lists, any of which may be
            // null.
            objectActual.ObjectUserID.Value = GenerateUserIdV2(0, woodRegion, objectCode, network, orgfor, previousId);

            objectActual.ForestCertification = new s.StanForD2010.V2p1.ForestCertificationType[1];
            stVar = ktr.SokStanfordVariabel(0x15, 5); // Certifikat
            // Any value in 0x15/5, whatever it is, gives the FSC member; only an absent or empty
            // variable gives None.
            objectActual.ForestCertification[0] = ((stVar != null) && (stVar.AntalVarden() > 0)) ? s.StanForD2010.V2p1.ForestCertificationType.FSC : s.StanForD2010.V2p1.ForestCertificationType.None;

            objectActual.LoggingForm = new s.StanForD2010.V2p1.LoggingFormType();
            // The agency is always FTG. The logging form code falls back to "0" and its
            // description to "Unknown".
            objectActual.LoggingForm.agency = s.StanForD2010.V2p1.AgencyType.FTG;
            stVar = ktr.SokStanfordVariabel(0x17, 1); // Avverkningsformskod
            objectActual.LoggingForm.LoggingFormCode = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "0";
            stVar = ktr.SokStanfordVariabel(0x17, 2); // Avverkningsformsbeskrivning
            objectActual.LoggingForm.LoggingFormDescription = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "Unknown";
            stVar = ktr.SokStanfordVariabel(0x17, 3); // Areal
            // The area is the first numeric value of 0x17/3, or 0 when the variable or its numeric
            // list is missing or empty.
            objectActual.ObjectArea = ((stVar != null) && (stVar.NumeriskVardeLista != null) && (stVar.NumeriskVardeLista.Any() ? true : false)) ? stVar.NumeriskVardeLista[0] : 0;

            objectActual.LoggingOrganisation = new s.StanForD2010.V2p1.LoggingOrganisationType() { ContactInformation = new s.StanForD2010.V2p1.ContactInformationType() };
            // The logging organisation's last name comes from 0x1f/6, its business name from
            // 0x1f/2 and its business ID from 0x1f/1, each defaulting to an "Unknown" text.
            stVar = ktr.SokStanfordVariabel(0x1f, 6);
            objectActual.LoggingOrganisation.ContactInformation.LastName = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "Unknown Last name";
            stVar = ktr.SokStanfordVariabel(0x1f, 2); // Företag
            objectActual.LoggingOrganisation.ContactInformation.BusinessName = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "Unknown";
            stVar = ktr.SokStanfordVariabel(0x1f, 1); // Företagsregistrering
            objectActual.LoggingOrganisation.ContactInformation.BusinessID = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "Unknown";

            objectActual.ForestOwner = new s.StanForD2010.V2p1.ContactInformationType();

            stVar = ktr.SokStanfordVariabel(0x21, 2); // Markägare: Namn
            objectActual.ForestOwner.LastName = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "Unknown";
            // LastName and BusinessID of the forest owner both take the first value of 0x21/2.
            objectActual.ForestOwner.BusinessID = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "Unknown";


            // 0x23/2 is read again for the contract number. The first alphanumeric value is
            // preferred, then the first numeric value as text. The value is null when the variable
            // has no values.
            stVar = ktr.SokStanfordVariabel(0x23, 2); // Skogsbolagets krävande avverkningsuppdrag nummer ena

            objectActual.ContractNumber = new s.StanForD2010.V2p1.ContractNumberType();

            if ((stVar != null) && (stVar.AntalVarden() > 0))
            {
                if (stVar.AlfaNumeriskVardeLista != null)
                {
                    objectActual.ContractNumber.Value = stVar.AlfaNumeriskVardeLista[0];
                }
                else
                {
                    objectActual.ContractNumber.Value = stVar.NumeriskVardeLista[0].ToString();
                }
            }
            else
            {
                objectActual.ContractNumber.Value = null;
            }

            stVar = ktr.SokStanfordVariabel(0x23, 1); // Uppdragsnummer: Skogsbolagets uppdragnumme
            // The real estate ID is the first value of 0x23/1, or "Unknown".
            objectActual.RealEstateIDObject = new s.StanForD2010.V2p1.RealEstateIDObjectType() { Value = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "Unknown" };

            objectActual.ObjectKey = "1";

            // StartDate falls back in order: the start date string, then the creation date, then
            // now.
            if (sStartDate != null)
            {
                objectActual.StartDate = DateTime.Parse(sStartDate, null, System.Globalization.DateTimeStyles.AssumeLocal);
            }
            else
            {
                objectActual.StartDate = (sCreationDate != null) ? DateTime.Parse(sCreationDate, null, System.Globalization.DateTimeStyles.AssumeLocal) : DateTime.Now;
            }

            if (sEndDate != null)
            {
                // EndDate is only set when an end date was found. Without one the property keeps
                // its default.
                objectActual.EndDate = DateTime.Parse(sEndDate, null, System.Globalization.DateTimeStyles.AssumeLocal);
            }

            // Only create sub object if active number exist
            stVar = ktr.SokStanfordVariabel(0x15, 2); // Avdelningen aktiv
            {
                // The sub-object's user ID is the first value of 0x15/2, its name comes from
                // 0x15/3 and its key is always "1". The stem loop reads 0x15/2 again to set each
                // stem's SubObjectKey.
                if ((stVar != null) && (stVar.AntalVarden() > 0))
                {
                    objectActual.SubObject = new s.StanForD2010.V2p1.SubObjectDefinitionMachineType[1] { new s.StanForD2010.V2p1.SubObjectDefinitionMachineType() };

                    objectActual.SubObject[0].SubObjectUserID = new s.StanForD2010.V2p1.UserIDType() { Value = stVar.AlfaNumeriskVardeLista[0] };

                    stVar = ktr.SokStanfordVariabel(0x15, 3); // Bestånd  aktiv 1
                    objectActual.SubObject[0].SubObjectName = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : "Unknown";
                    objectActual.SubObject[0].SubObjectKey = "1";
                }
            }

            #endregion

            #region Create Stem Data

            int antalStammarF = antalStammarKtr; // Get count of trees in file

            System.Collections.Generic.List<s.StanForD2010.V2p1.ControlStemSettingsType> controlStemSettings = new System.Collections.Generic.List<s.StanForD2010.V2p1.ControlStemSettingsType>();
            // First of two per-tree loops. It adds exactly one ControlStemSettingsType per tree,
            // reading the variable 361 values with the tree index i. In the ints, -1 marks a value
            // that was not found.
            for (int i = 0; i < antalStammarF; i++) // Create an object for each tree
            {
                stVar = ktr.SokStanfordVariabel(361, 3, i); // kontrollmätt stamms styckefrekvens
                int randFrequency = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.NumeriskVardeLista[0] : -1;

                stVar = ktr.SokStanfordVariabel(361, 4, i); // Kontrollmätts slumpantal Kontrollmätt stamms slumpantal
                int randSampleCategory = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.NumeriskVardeLista[0] : -1;

                stVar = ktr.SokStanfordVariabel(361, 5, i); // Kontrollmätts slumptröskelstammins minsta diameter
                int spotSize = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.NumeriskVardeLista[0] : -1;

                stVar = ktr.SokStanfordVariabel(361, 9, i); // Kontrollmätts loggslumptröskelstockens minsta längd
                int spotlength = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.NumeriskVardeLista[0] : -1;

                stVar = ktr.SokStanfordVariabel(361, 6, i); // Kontrollmätts varning för stockslump Kontrollmätts stockslumpvarning
                int spotalarm = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.NumeriskVardeLista[0] : -1;

                stVar = ktr.SokStanfordVariabel(361, 7, i); // Kontrollmätts slumpstarttidelement	
                string randStart = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : null; // hhmmss

                stVar = ktr.SokStanfordVariabel(361, 8, i); // Kontrollmätts slutelement	
                string randAlarmEnd = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : null; // hhmmss

                stVar = ktr.SokStanfordVariabel(18, 4, i); // Slumpvärde hämtas ur ContrDate
                if ((stVar != null) && (stVar.AntalVarden() > 0))
                {
                    var contdate = stVar.AlfaNumeriskVardeLista[0];
                }

                #region Control stem selection

                // A random frequency found in 361/3 produces settings taken from the file.
                // Otherwise the else branch writes fixed defaults.
                if (randFrequency != -1)
                {
                    controlStemSettings.Add(new s.StanForD2010.V2p1.ControlStemSettingsType());
                    controlStemSettings.Last().RandomFrequency = randFrequency.ToString();
                    // 1 maps to sample, 2 to max and 3 to Notinuse. Any other value, including the
                    // -1 for a missing type 4, maps to sample.
                    switch (randSampleCategory)
                    {
                        case 1:
                            controlStemSettings.Last().RandomFrequencyCategory = s.StanForD2010.V2p1.RandomFrequencyCategoryType.sample;
                            break;

                        case 2:
                            controlStemSettings.Last().RandomFrequencyCategory = s.StanForD2010.V2p1.RandomFrequencyCategoryType.max;
                            break;

                        case 3:
                            controlStemSettings.Last().RandomFrequencyCategory = s.StanForD2010.V2p1.RandomFrequencyCategoryType.Notinuse;
                            break;

                        default:
                            controlStemSettings.Last().RandomFrequencyCategory = s.StanForD2010.V2p1.RandomFrequencyCategoryType.sample;
                            break;
                    }
                    // A missing minimum DBH, minimum length or log notification becomes "0".
                    controlStemSettings.Last().RandomMINDBH = (spotSize != -1) ? spotSize.ToString() : "0";
                    controlStemSettings.Last().RandomMINLength = (spotlength != -1) ? spotlength.ToString() : "0";
                    controlStemSettings.Last().RandomLogNotification = (spotalarm != -1) ? spotalarm.ToString() : "0";

                    if (!string.IsNullOrEmpty(randStart))
                    {
                        var StartTime = new DateTime();
                        // The value is read as hhmmss and added to the default DateTime, so the
                        // date part is 0001-01-01. For example "083015" gives 08:30:15. A string
                        // shorter than six characters makes Substring throw, and nothing in this
                        // method catches that.
                        StartTime = StartTime.AddHours(double.Parse(randStart.Substring(0, 2)));
                        StartTime = StartTime.AddMinutes(double.Parse(randStart.Substring(2, 2)));
                        StartTime = StartTime.AddSeconds(double.Parse(randStart.Substring(4, 2)));

                        controlStemSettings.Last().RandomStartTime = StartTime;
                    }

                    if (!string.IsNullOrEmpty(randAlarmEnd))
                    {
                        var EndTime = new DateTime();
                        EndTime = EndTime.AddHours(double.Parse(randAlarmEnd.Substring(0, 2)));
                        EndTime = EndTime.AddMinutes(double.Parse(randAlarmEnd.Substring(2, 2)));
                        EndTime = EndTime.AddSeconds(double.Parse(randAlarmEnd.Substring(4, 2)));

                        controlStemSettings.Last().RandomEndTime = EndTime;
                    }

                    if (string.IsNullOrEmpty(randStart) && string.IsNullOrEmpty(randAlarmEnd))
                    {
                        // With neither time present, the window ends now and starts 24 hours, 60
                        // minutes and 60 seconds earlier, which is 25 hours and 1 minute before
                        // now.
                        controlStemSettings.Last().RandomStartTime = DateTime.Now.AddHours(-24).AddMinutes(-60).AddSeconds(-60);
                        controlStemSettings.Last().RandomEndTime = DateTime.Now;
                    }
                    else if (string.IsNullOrEmpty(randStart) && !string.IsNullOrEmpty(randAlarmEnd))
                    {
                        // When only one end of the window is given, the other end is placed one
                        // hour away from it, as far as the date range allows.
                        controlStemSettings.Last().RandomStartTime = (controlStemSettings.Last().RandomEndTime.Ticks >= TimeSpan.TicksPerHour) ? controlStemSettings.Last().RandomEndTime.AddHours(-1) : DateTime.MinValue;
                    }
                    else if (!string.IsNullOrEmpty(randStart) && string.IsNullOrEmpty(randAlarmEnd))
                    {
                        // With only a start time, the end is one hour later; for example 08:30:15
                        // gives 09:30:15.
                        controlStemSettings.Last().RandomEndTime = controlStemSettings.Last().RandomStartTime.AddHours(1);
                    }

                    // The setting time is always the conversion time.
                    controlStemSettings.Last().RandomSettingDateTime = DateTime.Now;

                    // Every tree's settings use the user ID of the first species group definition,
                    // cast to SpeciesGroupDefinitionType. This is why the species groups are built
                    // before this loop.
                    controlStemSettings.Last().SpeciesGroupUserID = new s.StanForD2010.V2p1.UserIDType() { Value = ((s.StanForD2010.V2p1.SpeciesGroupDefinitionType)controlValues.SpeciesGroupDefinition[0]).SpeciesGroupUserID.Value };
                    controlStemSettings.Last().ProcessingCategory = s.StanForD2010.V2p1.ProcessingCategoryType.HQC;
                }
                else // In case no random selecting just create default settings 
                {
                    controlStemSettings.Add(new s.StanForD2010.V2p1.ControlStemSettingsType());
                    // Without a frequency, each tree gets frequency "9999999", category sample and
                    // the same 25-hour window ending now.
                    controlStemSettings.Last().RandomFrequency = "9999999"; // 10 milj
                    controlStemSettings.Last().RandomFrequencyCategory = s.StanForD2010.V2p1.RandomFrequencyCategoryType.sample;
                    controlStemSettings.Last().RandomMINDBH = (spotSize != -1) ? spotSize.ToString() : "0";
                    controlStemSettings.Last().RandomMINLength = (spotlength != -1) ? spotlength.ToString() : "0";
                    controlStemSettings.Last().RandomLogNotification = (spotalarm != -1) ? spotalarm.ToString() : "0";
                    controlStemSettings.Last().RandomStartTime = DateTime.Now.AddHours(-24).AddMinutes(-60).AddSeconds(-60);
                    controlStemSettings.Last().RandomEndTime = DateTime.Now;
                    controlStemSettings.Last().RandomSettingDateTime = DateTime.Now;
                    controlStemSettings.Last().SpeciesGroupUserID = new s.StanForD2010.V2p1.UserIDType() { Value = ((s.StanForD2010.V2p1.SpeciesGroupDefinitionType)controlValues.SpeciesGroupDefinition[0]).SpeciesGroupUserID.Value };
                    controlStemSettings.Last().ProcessingCategory = s.StanForD2010.V2p1.ProcessingCategoryType.HQC;
                }
                #endregion
            }

            // The settings array is assigned only when at least one tree was counted.
            if (controlStemSettings.Count > 0)
            {
                controlValues.ControlStemSettings = controlStemSettings.ToArray();
            }

            //
            // Add other products timber assortments *S)
            //
            var vProd = (controlValues.ProductDefinition != null) ? new System.Collections.Generic.List<s.StanForD2010.V2p1.ProductDefinitionMachineType>(controlValues.ProductDefinition) : new System.Collections.Generic.List<s.StanForD2010.V2p1.ProductDefinitionMachineType>();

            // After all classified products, one unclassified product with key "0" is always
            // appended.
            vProd.Add(new s.StanForD2010.V2p1.ProductDefinitionMachineType());
            vProd.Last().ProductKey = ((0)).ToString();

            var productItem2 = new s.StanForD2010.V2p1.UnclassifiedProductDefinitionMachineType();
            productItem2.ProductName = "Unclassified logs";


            vProd.Last().Item = productItem2;
            controlValues.ProductDefinition = vProd.ToArray();

            List<s.StanForD2010.V2p1.StemHarvestingQualityControlType> stems = (controlValues.Stem != null) ? new List<s.StanForD2010.V2p1.StemHarvestingQualityControlType>(controlValues.Stem) : new List<s.StanForD2010.V2p1.StemHarvestingQualityControlType>();

            // Second per-tree loop. It builds one stem per tree, again reading per-tree variables
            // with the index i. Its order matches the settings loop above.
            for (int i = 0; i < antalStammarF; i++) // Create an object for each tree
            {
                stems.Add(new s.StanForD2010.V2p1.StemHarvestingQualityControlType());
                #region
                stVar = ktr.SokStanfordVariabel(18, 4, i); // ContrDate
                // Falls back to the file's creation date string when 18/4 has no value for this
                // tree. It becomes the machine measurement date of every log.
                string controlStart = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : sCreationDate;

                stVar = ktr.SokStanfordVariabel(18, 5, i); // ContrDate
                // The operator measurement time comes from 18/5. If it has no value, the tree date
                // 12/4 for this tree is used whenever that variable exists.
                string controlAlarm = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : null; // hhmm

                stVar = ktr.SokStanfordVariabel(12, 4, i); // TreeDate
                controlAlarm = ((controlAlarm != null) || (stVar == null)) ? controlAlarm : stVar.AlfaNumeriskVardeLista[0];

                stVar = ktr.SokStanfordVariabel(18, 6, i); // ContrDate
                // The auditor measurement time comes from 18/6, with the same fallback to 12/4.
                string controlEnd = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.AlfaNumeriskVardeLista[0] : null;

                stVar = ktr.SokStanfordVariabel(12, 4, i); // TreeDate
                controlEnd = ((controlEnd != null) || (stVar == null)) ? controlEnd : stVar.AlfaNumeriskVardeLista[0];

                stVar = ktr.SokStanfordVariabel(270, 3, i); // StemNo
                bool stemNoSet = false;
                if ((stVar != null) && (stVar.AntalVarden() > 0))
                {
                    // The stem number from 270/3 is taken only when it lies inside 1..100000.
                    // Otherwise the tree number 270/1 is used. The key is the number times 1000,
                    // so 42 gives key "42000".
                    if (stVar.NumeriskVardeLista[0] <= 100000 && stVar.NumeriskVardeLista[0] >= 1)
                    {
                        stems.Last().StemKey = (stVar.NumeriskVardeLista[0] * 1000).ToString();
                        stems.Last().StemNumber = stVar.NumeriskVardeLista[0].ToString();
                        stemNoSet = true;
                    }
                }

                if (!stemNoSet)
                {
                    // Used when 270/3 is missing or out of range. The tree number gets no range
                    // check, and its key is also scaled by 1000. With neither variable, StemKey
                    // and StemNumber stay unset.
                    stVar = ktr.SokStanfordVariabel(270, 1, i); // TreeNo
                    if ((stVar != null) && (stVar.AntalVarden() > 0))
                    {
                        stems.Last().StemKey = (stVar.NumeriskVardeLista[0] * 1000).ToString();
                        stems.Last().StemNumber = stVar.NumeriskVardeLista[0].ToString();
                    }
                }

                // Every stem points at the single object, whose key is "1".
                stems.Last().ObjectKey = "1";

                stVar = ktr.SokStanfordVariabel(0x15, 2); // Avdelningen aktiv
                if ((stVar != null) && (stVar.AntalVarden() > 0))
                {
                    int wka = 1; //1..n
                    // Values that parse as numbers are used as they are; "12" gives key "12".
                    // TryParse sets wka to 0 on failure, so text like "A3" gives "0", which the
                    // check below turns into "1" just like a literal "0".
                    if (int.TryParse(stVar.AlfaNumeriskVardeLista[0], out wka))
                    {
                        stems.Last().SubObjectKey = wka.ToString();
                    }
                    else
                    {
                        stems.Last().SubObjectKey = wka.ToString();
                    }

                    if (stems.Last().SubObjectKey.Equals("0"))
                    {
                        stems.Last().SubObjectKey = "1";
                    }
                }

                // The species group key is the first numeric value of variable 110 for this tree,
                // looked up with type argument -1. Without a value, SpeciesGroupKey stays unset.
                stVar = ktr.SokStanfordVariabel(110, -1, i);
                if ((stVar != null) && (stVar.AntalVarden() > 0))
                {
                    stems.Last().SpeciesGroupKey = stVar.NumeriskVardeLista[0].ToString();
                }
                // Every stem uses operator key "1", whatever the operator list above contains.
                stems.Last().OperatorKey = "1";

                // The harvest date is the same for every stem: the creation date, or now.
                stems.Last().HarvestDate = (sCreationDate != null) ? DateTime.Parse(sCreationDate, null, System.Globalization.DateTimeStyles.AssumeLocal) : DateTime.Now;
                #endregion

                #region Stem properties, select if control tree by multiple reason or falling under spotsize
                // Each stem is a single-tree stem with fixed DBH "120" and reference diameter "10"
                // at height "10". Only grades and logs below come from the file.
                s.StanForD2010.V2p1.SingleTreeProcessedStemHarvestingQualityControlType singleStem = new s.StanForD2010.V2p1.SingleTreeProcessedStemHarvestingQualityControlType() { DBH = "120", ReferenceDiameter = new s.StanForD2010.V2p1.ReferenceDiameterType() { referenceDiameterHeight = "10", Value = "10" } }; // obs 130cm

                stems.Last().Item = singleStem;

                stems.Last().ProcessingCategory = s.StanForD2010.V2p1.ProcessingCategoryType.HQC;

                stems.Last().ControlMeasurementDefinition = new s.StanForD2010.V2p1.ControlMeasurementDefinitionType[1];
                // One control measurement definition per stem, with category Operator and measurer
                // "Unknown".
                stems.Last().ControlMeasurementDefinition[0] = new s.StanForD2010.V2p1.ControlMeasurementDefinitionType() { logMeasurementCategory = s.StanForD2010.V2p1.LogMeasurementCategoryType.Operator, Measurer = new s.StanForD2010.V2p1.ContactInformationType() { LastName = "Unknown" } };

                stVar = ktr.SokStanfordVariabel(5, 4); // Mätinstrumentets namn
                // Caliper application and ID come from 5/4 and 3/4. These are file-level
                // variables, so they do not vary between stems.
                stems.Last().ControlMeasurementDefinition[0].CaliperApplication = (stVar != null) ? stVar.AlfaNumeriskVardeLista[0] : "Unknown";

                stVar = ktr.SokStanfordVariabel(3, 4); // Maskinens tillverkares identitet
                stems.Last().ControlMeasurementDefinition[0].CaliperID = (stVar != null) ? stVar.AlfaNumeriskVardeLista[0] : "Unknown";

                stVar = ktr.SokStanfordVariabel(38, 11, i); // Kontrollmätts identifikationsmetod
                // These three values pick the measurement mode and the selection below; -1 means
                // the variable had no value for this tree.
                int slp_I = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.NumeriskVardeLista[0] : -1;

                stVar = ktr.SokStanfordVariabel(38, 4, i); // Kontrollmätts kontrollmassstockval
                int slp_P = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.NumeriskVardeLista[0] : -1;

                stVar = ktr.SokStanfordVariabel(270, 2, i); // Stammens förrättningar
                int slp_M = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.NumeriskVardeLista[0] : -1;

                // The rejected reason is always measured. The mode is alarm when 38/11 is 1 or
                // missing, and all for any other value, so 2 gives all.
                stems.Last().ControlStemInfo = new s.StanForD2010.V2p1.ControlStemInfoType()
                {
                    RandomControlStemRejectedReason = s.StanForD2010.V2p1.RandomControlStemRejectedReasonType.measured,
                    RandomControlStemMeasurementMode = (slp_I == 1) || (slp_I == -1) ? s.StanForD2010.V2p1.RandomControlStemMeasurementModeType.alarm : s.StanForD2010.V2p1.RandomControlStemMeasurementModeType.all
                };

                // 38/4 decides the selection when present: 1 gives a randomly selected stem and
                // any other value gives all. Without it, any value in 270/2 means randomly
                // selected, and without either the selection is all.
                if (slp_P != -1)
                {
                    if (slp_P == 1)
                    {
                        stems.Last().ControlStemInfo.RandomControlStemSelection = s.StanForD2010.V2p1.RandomControlStemSelectionType.Randomlyselectedstem;
                    }
                    else
                    {
                        stems.Last().ControlStemInfo.RandomControlStemSelection = s.StanForD2010.V2p1.RandomControlStemSelectionType.all;
                    }
                }
                else if (slp_M != -1)
                {
                    stems.Last().ControlStemInfo.RandomControlStemSelection = s.StanForD2010.V2p1.RandomControlStemSelectionType.Randomlyselectedstem;
                }
                else
                {
                    stems.Last().ControlStemInfo.RandomControlStemSelection = s.StanForD2010.V2p1.RandomControlStemSelectionType.all;
                }
                #endregion

                #region Create Stem Grade
                stVar = ktr.SokStanfordVariabel(0x112, 1, i); // Klassade stockar antal/stam
                // The number of graded logs comes from 0x112/1. The loop below indexes the
                // diameter list from 0x114/1 with every index up to that count.
                int NoOfGrades = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.NumeriskVardeLista[0] : 0;

                stVar = ktr.SokStanfordVariabel(0x114, 1, i); // Klassade stockars storlek i diameterklasser/stam
                List<int> StemLogDiam = (stVar != null) && (stVar.AntalVarden() > 0) ? stVar.NumeriskVardeLista : new List<int>();

                stVar = ktr.SokStanfordVariabel(0x113, 1, i); // Klassade stockars storlek i positionsklasser/stam
                List<int> StemLogPosition = (stVar != null) && (stVar.AntalVarden() > 0) ? stVar.NumeriskVardeLista : new List<int>();

                List<s.StanForD2010.V2p1.StemGradeType> stemGrades = new List<s.StanForD2010.V2p1.StemGradeType>();

                for (int pp = 0; pp < NoOfGrades; pp++)
                {
                    // The grade value is log base 2 of the diameter class, truncated to an int: 8
                    // gives 3, 12 gives 3 and 1 gives 0. The start position comes from the
                    // position list, or "" when that list is shorter.
                    int aa = (int)Math.Log(StemLogDiam[pp], 2);
                    stemGrades.Add(new s.StanForD2010.V2p1.StemGradeType() { GradeValue = new s.StanForD2010.V2p1.GradeValueType() { Value = aa.ToString(), gradeStartPosition = StemLogPosition.Count > pp ? StemLogPosition[pp].ToString() : "" } });
                }

                // A stem with no graded logs still gets one grade, with value "1" at start
                // position "0".
                if (!stemGrades.Any())
                {
                    stemGrades.Add(new s.StanForD2010.V2p1.StemGradeType() { GradeValue = new s.StanForD2010.V2p1.GradeValueType() { gradeStartPosition = "0", Value = "1" } });
                }

                singleStem.StemGrade = stemGrades.ToArray();
                #endregion

                #region Create Logs with Log properties
                stVar = ktr.SokStanfordVariabel(291, 5, i);  // Stamförrättning.Starten i cm för varje specifik stock ibyggd sektion. Om flera deltammar i stamman som är svårt att skilja åt 
                // The log order numbers come from 291/5, or from 291/1 when 291/5 has no values.
                // Below they become the boundary values in x1.
                List<int> LogOrderNo = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.NumeriskVardeLista : null;

                if (LogOrderNo == null)
                {
                    stVar = ktr.SokStanfordVariabel(291, 1, i); // Stamförrättning. Stockens förrättnings ordningsnr inifrån och ut. Sammanhörande stockar får samma löpnummer.
                    LogOrderNo = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.NumeriskVardeLista : null;
                }

                stVar = ktr.SokStanfordVariabel(293, 5, i); // Starten i cm för varje specifik ibyggd stock i en stam mätt på stockens rot samt alla deltoppar som räknas som stockar.
                // The per-log lengths come from 293/5, with 293/1 as fallback. They are summed
                // into the running offset _z, and later become each log's machine LogLength.
                List<int> StartCMfStockSpecID = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.NumeriskVardeLista : null;

                if (StartCMfStockSpecID == null)
                {
                    stVar = ktr.SokStanfordVariabel(293, 1, i); // Stocklängd totalt i hela centimeter som varje ibyggd stock har sedan tidigare.
                    StartCMfStockSpecID = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.NumeriskVardeLista : null;
                }

                // Koppling
                stVar = ktr.SokStanfordVariabel(372, 3, i);  // Mätposition Antal diametrar upp längs stam
                // Three series are read, one for each of types 3, 5 and 7 of variables 372, 373
                // and 374. In each series, 372 holds diameters per log, 373 the diameter values
                // and 374 their positions. Series 5 (DiCt) feeds the machine control diameters,
                // series 3 (Li) the operator ones and series 7 (HDia) the auditor ones.
                var LiDiaNum = (stVar != null) ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(373, 3, i); // Mätposition Placerade mätstock
                var LiCont = (stVar != null) ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(373, 4, i); // Mätposition Placerade mätstock Mätningstid
                var LiContTime = (stVar != null) ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(374, 3, i); // Mätposition Placerade mätstock Mätposition
                var LiContPos = (stVar != null) ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(372, 5, i); // Mätposition Antal diametrar upp längs stam
                var DiCtNum = (stVar != null) ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(373, 5, i); // Mätposition Placerade mätstock
                var DiCtCont = (stVar != null) ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(374, 5, i); // Mätposition Placerade mätstock Mätposition
                var DiCtContPos = (stVar != null) ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(372, 7, i); // Mätposition Antal diametrar upp längs stam
                var HDiaNum = (stVar != null) ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(373, 7, i); // Mätposition Placerade mätstock
                var HDiaCont = (stVar != null) ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(374, 7, i); // Mätposition Placerade mätstock Mätposition
                var HDiaContPos = (stVar != null) ? stVar.NumeriskVardeLista : null;

                // When 373/3 is missing, 373/4 is used as the values of series 3.
                if ((LiCont == null) && (LiContTime != null))
                {
                    LiCont = LiContTime;
                }

                // A series missing its per-log counts borrows another series' counts, but only
                // when the value lists are equally long. For example, 12 values in DiCtCont and 12
                // in LiCont, with 372/5 missing, give DiCtNum = LiDiaNum. Series 3 is preferred,
                // and series 7 is used only when series 3 has no counts at all.
                if ((DiCtNum == null) && (DiCtCont != null))
                {
                    if (LiDiaNum != null)
                    {
                        if (DiCtCont.Count == LiCont.Count)
                        {
                            DiCtNum = LiDiaNum;
                        }
                    }
                    else if ((HDiaNum != null) && (DiCtCont.Count == HDiaCont.Count))
                    {
                        DiCtNum = HDiaNum;
                    }
                }

                // The same borrowing rule applies to the auditor counts: series 3 first, then
                // series 5, each only with equal value counts.
                if ((HDiaNum == null) && (HDiaCont != null))
                {
                    if (LiDiaNum != null)
                    {
                        if (HDiaCont.Count == LiCont.Count)
                        {
                            HDiaNum = LiDiaNum;
                        }
                    }
                    else if ((DiCtNum != null) && (HDiaCont.Count == DiCtCont.Count))
                    {
                        HDiaNum = DiCtNum;
                    }
                }

                // Missing positions are borrowed the same way, from another series whose value
                // list has the same length.
                if ((LiContPos == null) && (LiCont != null))
                {
                    if (DiCtContPos != null)
                    {
                        if (LiCont.Count == DiCtCont.Count)
                        {
                            LiContPos = DiCtContPos;
                        }
                    }
                    else if ((HDiaContPos != null) && (LiCont.Count == HDiaContPos.Count))
                    {
                        LiContPos = HDiaContPos;
                    }
                }

                // Positions of series 5 come from series 3 when present and equally long,
                // otherwise from series 7.
                if ((DiCtContPos == null) && (DiCtCont != null))
                {
                    if (LiContPos != null)
                    {
                        if (DiCtCont.Count == LiCont.Count)
                        {
                            DiCtContPos = LiContPos;
                        }
                    }
                    else if ((HDiaContPos != null) && (DiCtCont.Count == HDiaContPos.Count))
                    {
                        DiCtContPos = HDiaContPos;
                    }
                }

                // Positions of series 7 come from series 3, otherwise from series 5, under the
                // same length check.
                if ((HDiaContPos == null) && (HDiaCont != null))
                {
                    if (LiContPos != null)
                    {
                        if (HDiaCont.Count == LiCont.Count)
                        {
                            HDiaContPos = LiContPos;
                        }
                    }
                    else if ((DiCtContPos != null) && (HDiaCont.Count == DiCtContPos.Count))
                    {
                        HDiaContPos = DiCtContPos;
                    }
                }

                System.Collections.Generic.List<int> x1 = new List<int>(); // Sorted list of cuts
                System.Collections.Generic.List<int> x2 = new List<int>(); // Sorted list of measured distances
                System.Collections.Generic.List<int> x3 = new List<int>(); // Array med alla diametrar mätta i alla positioner
                // x3 is a fixed table of 600 zeros, one slot for each 10-unit step along the stem,
                // filled by the loop further down.
                for (int pp = 0; pp < 600; pp++)
                {
                    x3.Add(0);
                }

                // _w is the write index into x1/x2. _x is the current log, indexing LogOrderNo and
                // StartCMfStockSpecID. _z is the summed length of logs already passed, and _ps is
                // the previous diameter position.
                int _w = 0;
                int _x = 0;
                int _z = 0;
                int _ps = 0;

                if (DiCtNum != null)
                {
                    // Leading logs whose machine control count is 0 are skipped, with their
                    // lengths added to _z. For counts [0, 0, 4] and lengths [300, 250, 400], this
                    // leaves _x = 2 and _z = 550.
                    while ((_x < DiCtNum.Count) && DiCtNum[_x] == 0)
                    {
                        _z += (StartCMfStockSpecID != null) ? StartCMfStockSpecID[_x] : 0;
                        _x++;
                    }
                }

                // Walks the machine control diameters in order. A position lower than the previous
                // one marks the start of the next log. For positions 20, 150, 290 and then 15, the
                // 15 first writes a boundary entry for the finished log, then adds that log's
                // length to _z.
                for (int pp = 0; (DiCtCont != null) && (pp < DiCtCont.Count); pp++)
                {
                    int rr = DiCtContPos[pp];
                    if (x1.Count <= _w)
                    {
                        x1.Add(0);
                        x2.Add(0);
                    }

                    if (rr < _ps)
                    {
                        // The boundary entry uses the log's order number, with 0 replaced by 1.
                        // The entry keeps its own slot (_w advances) only when the value is above
                        // 1; otherwise the diameter entry that follows overwrites it.
                        x1[_w] = (LogOrderNo != null) ? LogOrderNo[_x] : 0;

                        if (x1[_w] == 0)
                        {
                            x1[_w] = 1;
                        }

                        // The boundary distance is the log's length plus the earlier offset, minus
                        // 10.
                        x2[_w] = ((StartCMfStockSpecID != null) ? StartCMfStockSpecID[_x] : 0) + _z - 10;
                        _z += (StartCMfStockSpecID != null) ? StartCMfStockSpecID[_x] : 0;
                        _x++;

                        if (x1[_w] > 1)
                        {
                            _w++;
                        }
                    }

                    if (x1.Count <= _w)
                    {
                        x1.Add(0);
                        x2.Add(0);
                    }

                    // The diameter entry stores the offset position in x2 and the diameter in x1.
                    // _w advances only for values above 1, so a 0 or 1 is overwritten by the next
                    // entry.
                    x2[_w] = DiCtContPos[pp] + _z;
                    _ps = rr;
                    x1[_w] = DiCtCont[pp];

                    if (x1[_w] > 1) // Cut
                    {
                        _w++;
                    }
                }

                if (x1.Count <= _w)
                {
                    x1.Add(0);
                    x2.Add(0);
                }

                // A closing entry marks the end of the last log. rt keeps its distance as the
                // upper bound of the sampling loop below.
                x1[_w] = (LogOrderNo != null) && (LogOrderNo.Count > _x) ? LogOrderNo[_x] : 0;
                x2[_w] = ((StartCMfStockSpecID != null) ? StartCMfStockSpecID[_x] : 0) + _z - 10;
                int rt = x2[_w];

                if (x1[_w] > 1) // Cut
                {
                    _w++;
                }

                if (x1.Count <= _w)
                {
                    x1.Add(0);
                    x2.Add(0);
                }

                // Entries with value 0 are removed from both lists together. pp-- makes the
                // element that moved into the freed index get checked too.
                for (int pp = 0; pp < x1.Count; pp++)
                {
                    if (x1[pp] == 0)
                    {
                        x2.RemoveAt(pp);
                        x1.RemoveAt(pp);
                        pp--;
                    }
                }

                // The two lists are sorted independently of each other, so after this a value and
                // a distance at the same index need not come from the same entry.
                x1.Sort();
                x2.Sort();

                int c = 0;
                int c1 = 0;
                int c2 = 0;
                int c3 = 0;
                double c4 = 0;
                double c5 = 0;

                // Samples the stem every 10 units, from 0 to rt. The bound is rounded as a decimal
                // with the default to-even rule, so rt = 395 gives 40.5, which rounds to 40, and
                // pp runs 0 to 39. For each step, the first segment whose upper distance exceeds
                // pp*10 sets slope c4 and intercept c5.
                for (int pp = 0; pp < (Math.Round((decimal)rt / 10 + 1, 0)); pp++)
                {
                    for (int p2 = 0; p2 < x1.Count - 1; p2++)
                    {
                        c = x2[p2];
                        c1 = x2[p2 + 1];
                        c2 = x1[p2];
                        c3 = x1[p2 + 1];

                        // A neighbouring value of 1 is skipped by stepping one entry further out
                        // on that side, so the segment spans the entries on either side of it.
                        if (c2 == 1 && p2 > 1)
                        {
                            c = x2[p2 - 1];
                            c2 = x1[p2 - 1];
                        }

                        if (c3 == 1 && p2 < (Math.Round((decimal)rt / 10 + 1, 0)))
                        {
                            c1 = x2[p2 + 2];
                            c3 = x1[p2 + 2];
                        }

                        if (pp * 10 < c1 || c3 == 0)
                        {
                            if (c1 - c == 0 || c1 <= 0)
                            {
                                break;
                            }

                            c4 = (c3 - c2) / (c1 - c);
                            c5 = (c2 - c4 * c);
                            break;
                        }
                    }

                    // The sampled value is the intercept plus the slope times the distance pp*10,
                    // rounded. It is stored only when the lower value c2 of the chosen segment is
                    // positive; otherwise x3 keeps its 0.
                    int r = (int)Math.Round(c5 + c4 * pp * 10, 0);
                    if (c2 > 0)
                    {
                        x3[pp] = r;
                    }
                }

                // ch ends up as the index of the last positive value in x1, or 0 when there is
                // none.
                int ch = 0;
                for (int pp = 0; pp < x1.Count; pp++)
                {
                    ch = (x1[pp] > 0) ? pp : ch;
                }

                stVar = ktr.SokStanfordVariabel(0x122, 1, i); // Antal logiska sektioner/stam, sektionerna ska sorteras från rot till topp, löpnummerspecifikation se under variabel 124

                int logID;
                // Number of logical sections for this tree. A value of 0 makes every per-log list
                // below null and skips log building.
                logID = ((stVar != null) && (stVar.AntalVarden() > 0)) ? stVar.NumeriskVardeLista[0] : 0;

                stVar = ktr.SokStanfordVariabel(291, 3, i);
                // Each of these lists is indexed by the log index jj in the loop below. Types 3, 7
                // and 8 of 291 feed the operator measurement, and types 6, 9 and 10 feed the
                // auditor measurement.
                List<int> TopDiaCalOb = logID > 0 && stVar != null && stVar.AntalVarden() > 0 ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(291, 5, i);
                List<int> TopDiaOb = logID > 0 && stVar != null && stVar.AntalVarden() > 0 ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(291, 6, i);
                List<int> TopDiaContrOb = logID > 0 && stVar != null && stVar.AntalVarden() > 0 ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(291, 7, i);
                List<int> TopDiaCalUb = logID > 0 && stVar != null && stVar.AntalVarden() > 0 ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(291, 8, i);
                List<int> TopDiaCalDbh = logID > 0 && stVar != null && stVar.AntalVarden() > 0 ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(291, 9, i);
                List<int> TopDiaContrUb = logID > 0 && stVar != null && stVar.AntalVarden() > 0 ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(291, 10, i);
                List<int> TopDiaContrDbh = logID > 0 && stVar != null && stVar.AntalVarden() > 0 ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(292, 3, i);
                List<int> ButtDiaCalOb = logID > 0 && stVar != null && stVar.AntalVarden() > 0 ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(292, 5, i);
                List<int> ButtDiaOb = logID > 0 && stVar != null && stVar.AntalVarden() > 0 ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(293, 3, i);
                List<int> LogLengthCal = logID > 0 && stVar != null && stVar.AntalVarden() > 0 ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(293, 6, i);
                List<int> LogLengthContr = logID > 0 && stVar != null && stVar.AntalVarden() > 0 ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(296, 1, i);
                List<int> ProductKeys = logID > 0 && stVar != null && stVar.AntalVarden() > 0 ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(299, 1, i);
                List<int> VolumeKoor = logID > 0 && stVar != null && stVar.AntalVarden() > 0 ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(299, 2, i);
                List<int> VolumeKoor2 = logID > 0 && stVar != null && stVar.AntalVarden() > 0 ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(299, 3, i);
                List<int> VolumeKoor3 = logID > 0 && stVar != null && stVar.AntalVarden() > 0 ? stVar.NumeriskVardeLista : null;

                stVar = ktr.SokStanfordVariabel(300, 1, i);
                List<int> CutKoor = logID > 0 && stVar != null && stVar.AntalVarden() > 0 ? stVar.NumeriskVardeLista : null;

                // Running offsets into the flat value lists of series 5, 3 and 7. They carry over
                // from one log to the next, so the values of successive logs are read one after
                // another from the same list.
                int anza = 0;
                int anzb = 0;
                int anzc = 0;
                // Logs are built only when there is a logical section count and the main control
                // count list holds an entry for each section. Each index jj below that count is
                // used to index the per-log lists.
                if ((logID > 0) && (DiCtNum != null && DiCtNum.Count >= logID))
                {
                    var logRel = new System.Collections.Generic.List<s.StanForD2010.V2p1.LogHarvestingQualityControlType>();
                    for (int jj = 0; jj < logID; jj++) // Create every log with measurement
                    {
                        // A log is built when there are no product keys, or when its product key
                        // is at least 0 and its machine control count is above 0.
                        if ((ProductKeys == null) || (ProductKeys[jj] >= 0 && DiCtNum[jj] > 0))
                        {
                            logRel.Add(new s.StanForD2010.V2p1.LogHarvestingQualityControlType());
                            // LogKey is the section index + 1, so a skipped section leaves a gap
                            // in the keys: sections 1 and 3 give keys "1" and "3".
                            logRel.Last().LogKey = (jj + 1).ToString();

                            logRel.Last().ProductKey = (ProductKeys != null) ? ProductKeys[jj].ToString() : "Unknown";

                            //
                            // LogVolume
                            //
                            var logvolume = new System.Collections.Generic.List<s.StanForD2010.V2p1.LogVolumeType>();
                            if ((VolumeKoor != null) && VolumeKoor.Count > jj)
                            {
                                // The volumes from 299 types 1, 2 and 3 become solid, correction
                                // and unallocated machine volumes. Each is divided by 10000 as a
                                // decimal, so 1234 gives 0.1234.
                                logvolume.Add(new s.StanForD2010.V2p1.LogVolumeType() { logMeasurementCategory = s.StanForD2010.V2p1.LogMeasurementCategoryType.Machine, logVolumeCategory = s.StanForD2010.V2p1.LogVolumeCategoryType.solid, Value = ((decimal)VolumeKoor[jj] / 10000) });
                            }

                            if ((VolumeKoor2 != null) && VolumeKoor2.Count > jj)
                            {
                                logvolume.Add(new s.StanForD2010.V2p1.LogVolumeType() { logMeasurementCategory = s.StanForD2010.V2p1.LogMeasurementCategoryType.Machine, logVolumeCategory = s.StanForD2010.V2p1.LogVolumeCategoryType.correction, Value = ((decimal)VolumeKoor2[jj] / 10000) });
                            }

                            if ((VolumeKoor3 != null) && VolumeKoor3.Count > jj)
                            {
                                logvolume.Add(new s.StanForD2010.V2p1.LogVolumeType() { logMeasurementCategory = s.StanForD2010.V2p1.LogMeasurementCategoryType.Machine, logVolumeCategory = s.StanForD2010.V2p1.LogVolumeCategoryType.unallocated, Value = ((decimal)VolumeKoor3[jj] / 10000) });
                            }

                            if (logvolume.Count > 0)
                            {
                                logRel.Last().LogVolume = logvolume.ToArray();
                            }

                            //
                            // CuttingCategory
                            //
                            int cutCat = ((CutKoor != null) && (CutKoor.Count > jj)) ? CutKoor[jj] : 0;

                            // The raw values 250 and 200 are moved to 259 and 209 before the
                            // modulo. After % 50 they give 9, and so Othermanual, rather than 0,
                            // and so normal.
                            if (cutCat == 250)
                            {
                                cutCat = 259;
                            }

                            if (cutCat == 200)
                            {
                                cutCat = 209;
                            }

                            // Only the remainder within 50 picks the reason: 53 gives 3, so
                            // defect, and 105 gives 5, so firmness.
                            cutCat = cutCat % 50;

                            // The reason is set from whether the remainder is above 0, then the
                            // switch below overrides it: 0 to 7 map to their own reasons and
                            // anything else to Othermanual.
                            logRel.Last().CuttingCategory = new s.StanForD2010.V2p1.CuttingCategoryType() { CuttingReason = cutCat > 0 ? s.StanForD2010.V2p1.CuttingReasonType.Othermanual : s.StanForD2010.V2p1.CuttingReasonType.normal };

                            switch (cutCat)
                            {
                                case 0:
                                    logRel.Last().CuttingCategory.CuttingReason = s.StanForD2010.V2p1.CuttingReasonType.normal;
                                    break;

                                case 1:
                                    logRel.Last().CuttingCategory.CuttingReason = s.StanForD2010.V2p1.CuttingReasonType.quality;
                                    break;

                                case 2:
                                    logRel.Last().CuttingCategory.CuttingReason = s.StanForD2010.V2p1.CuttingReasonType.Crook;
                                    break;

                                case 3:
                                    logRel.Last().CuttingCategory.CuttingReason = s.StanForD2010.V2p1.CuttingReasonType.defect;
                                    break;

                                case 4:
                                    logRel.Last().CuttingCategory.CuttingReason = s.StanForD2010.V2p1.CuttingReasonType.Damage;
                                    break;

                                case 5:
                                    logRel.Last().CuttingCategory.CuttingReason = s.StanForD2010.V2p1.CuttingReasonType.firmness;
                                    break;

                                case 6:
                                    logRel.Last().CuttingCategory.CuttingReason = s.StanForD2010.V2p1.CuttingReasonType.size;
                                    break;

                                case 7:
                                    logRel.Last().CuttingCategory.CuttingReason = s.StanForD2010.V2p1.CuttingReasonType.secondClass;
                                    break;

                                default:
                                    logRel.Last().CuttingCategory.CuttingReason = s.StanForD2010.V2p1.CuttingReasonType.Othermanual;
                                    break;
                            }

                            // The specification comes from the raw, unreduced value. 50 to 99 add
                            // BucksPremature, 100 to 149 add BucksForward, and other values add no
                            // specification.
                            if ((CutKoor != null) && (CutKoor.Count > jj) && (CutKoor[jj] >= 50) && (CutKoor[jj] < 100))
                            {
                                logRel.Last().CuttingCategory.CuttingReasonSpecification = new s.StanForD2010.V2p1.CuttingReasonSpecificationType[1];
                                logRel.Last().CuttingCategory.CuttingReasonSpecification[0] = s.StanForD2010.V2p1.CuttingReasonSpecificationType.BucksPremature;
                            }
                            else if ((CutKoor != null) && (CutKoor.Count > jj) && (CutKoor[jj] >= 100) && (CutKoor[jj] < 150))
                            {
                                logRel.Last().CuttingCategory.CuttingReasonSpecification = new s.StanForD2010.V2p1.CuttingReasonSpecificationType[1];
                                logRel.Last().CuttingCategory.CuttingReasonSpecification[0] = s.StanForD2010.V2p1.CuttingReasonSpecificationType.BucksForward;
                            }

                            logRel.Last().LogMeasurement = new s.StanForD2010.V2p1.LogMeasurementHarvestingQualityControlType[1];
                            // Every log starts with one machine measurement. Its date is
                            // controlStart if DateTime.TryParse accepts it, and otherwise the
                            // result of KonverteraStanfordDatumTillDateTime.
                            logRel.Last().LogMeasurement[0] = new s.StanForD2010.V2p1.LogMeasurementHarvestingQualityControlType() { logMeasurementCategory = s.StanForD2010.V2p1.LogMeasurementCategoryType.Machine };
                            DateTime ff;
                            if (DateTime.TryParse(controlStart, out ff))
                                logRel.Last().LogMeasurement[0].MeasurementDate = ff;
                            else
                                logRel.Last().LogMeasurement[0].MeasurementDate = KonverteraStanfordDatumTillDateTime(controlStart);

                            //
                            // LogMeasurement - Log Diamater
                            //
                            var logDiam = new System.Collections.Generic.List<s.StanForD2010.V2p1.LogDiameterHarvestingQualityControlType>();
                            // The machine small-end over-bark diameter comes from 291/5 at this
                            // log, or "0". A butt over-bark diameter from 292/5 is added only when
                            // it is above 0.
                            logDiam.Add(new s.StanForD2010.V2p1.LogDiameterHarvestingQualityControlType() { logDiameterCategory = s.StanForD2010.V2p1.LogDiameterCategoryType.small, diameterMeasurementCategory = s.StanForD2010.V2p1.DiameterMeasurementCategory.overBark, Value = (TopDiaOb != null) && TopDiaOb.Count > jj ? TopDiaOb[jj].ToString() : "0" });

                            if ((ButtDiaOb != null) && (ButtDiaOb[jj] > 0))
                            {
                                logDiam.Add(new s.StanForD2010.V2p1.LogDiameterHarvestingQualityControlType() { logDiameterCategory = s.StanForD2010.V2p1.LogDiameterCategoryType.Buttob, diameterMeasurementCategory = s.StanForD2010.V2p1.DiameterMeasurementCategory.overBark, Value = ButtDiaOb[jj].ToString() });
                            }

                            // The machine log length is the per-log value from 293/5 or 293/1,
                            // used when it is 0 or more.
                            if ((StartCMfStockSpecID != null) && (StartCMfStockSpecID[jj] >= 0))
                            {
                                logRel.Last().LogMeasurement[0].LogLength = StartCMfStockSpecID[jj].ToString();
                            }

                            var cd = new System.Collections.Generic.List<s.StanForD2010.V2p1.ControlLogDiameterType>();

                            // anza runs across all logs of the stem, so the control diameters of
                            // successive logs are taken in order from one flat list. A zero value
                            // is skipped but still advances anza.
                            for (int pp = 0; pp < DiCtNum[jj]; pp++)
                            {
                                if (DiCtCont[anza] > 0)
                                {
                                    cd.Add(new s.StanForD2010.V2p1.ControlLogDiameterType());
                                    cd.Last().controlLogDiameterCategory = s.StanForD2010.V2p1.ControlLogDiameterCategoryType.ob;
                                    cd.Last().diameterMeasurementCategory = s.StanForD2010.V2p1.DiameterMeasurementCategory.overBark;
                                    cd.Last().Value = DiCtCont[anza].ToString();
                                    cd.Last().diameterPosition = DiCtContPos[anza].ToString();
                                }
                                anza++;
                            }

                            if (cd.Count > 0)
                            {
                                logRel.Last().LogMeasurement[0].ControlLogDiameter = cd.ToArray();
                            }

                            // The machine measurement always gets its diameter array, with at
                            // least the small-end entry.
                            logRel.Last().LogMeasurement[0].LogDiameter = logDiam.ToArray();


                            // An operator measurement is appended when series 3 has counts. The
                            // existing measurement array is copied to a list, the new entry added,
                            // and the array written back.
                            if ((LiDiaNum != null) && LiDiaNum.Any())
                            {
                                var lm = (logRel.Last().LogMeasurement != null) ? new System.Collections.Generic.List<s.StanForD2010.V2p1.LogMeasurementHarvestingQualityControlType>(logRel.Last().LogMeasurement) : new System.Collections.Generic.List<s.StanForD2010.V2p1.LogMeasurementHarvestingQualityControlType>();
                                lm.Add(new s.StanForD2010.V2p1.LogMeasurementHarvestingQualityControlType() { logMeasurementCategory = s.StanForD2010.V2p1.LogMeasurementCategoryType.Operator });

                                var LDia = new System.Collections.Generic.List<s.StanForD2010.V2p1.LogDiameterHarvestingQualityControlType>();

                                // The operator diameters come from 291/3, 291/7 and 291/8 for the
                                // small end and 292/3 for the butt. Only the 291/3 value may be 0;
                                // the others must be above 0 to be added.
                                if ((TopDiaCalOb != null) && (TopDiaCalOb.Count > jj) && (TopDiaCalOb[jj] >= 0))
                                {
                                    LDia.Add(new s.StanForD2010.V2p1.LogDiameterHarvestingQualityControlType() { logDiameterCategory = s.StanForD2010.V2p1.LogDiameterCategoryType.small, diameterMeasurementCategory = s.StanForD2010.V2p1.DiameterMeasurementCategory.overBark, Value = TopDiaCalOb[jj].ToString() });
                                }

                                if ((TopDiaCalUb != null) && (TopDiaCalUb.Count > jj) && (TopDiaCalUb[jj] > 0))
                                {
                                    LDia.Add(new s.StanForD2010.V2p1.LogDiameterHarvestingQualityControlType() { logDiameterCategory = s.StanForD2010.V2p1.LogDiameterCategoryType.small, diameterMeasurementCategory = s.StanForD2010.V2p1.DiameterMeasurementCategory.underBark, Value = TopDiaCalUb[jj].ToString() });
                                }

                                if ((TopDiaCalDbh != null) && (TopDiaCalDbh.Count > jj) && (TopDiaCalDbh[jj] > 0))
                                {
                                    LDia.Add(new s.StanForD2010.V2p1.LogDiameterHarvestingQualityControlType() { logDiameterCategory = s.StanForD2010.V2p1.LogDiameterCategoryType.small, diameterMeasurementCategory = s.StanForD2010.V2p1.DiameterMeasurementCategory.dbh, Value = TopDiaCalDbh[jj].ToString() });
                                }

                                if ((ButtDiaCalOb != null) && (ButtDiaCalOb.Count > jj) && (ButtDiaCalOb[jj] > 0))
                                {
                                    LDia.Add(new s.StanForD2010.V2p1.LogDiameterHarvestingQualityControlType() { logDiameterCategory = s.StanForD2010.V2p1.LogDiameterCategoryType.Buttob, diameterMeasurementCategory = s.StanForD2010.V2p1.DiameterMeasurementCategory.overBark, Value = ButtDiaCalOb[jj].ToString() });
                                }

                                // The length comes from 293/3 when it is 0 or more. The date is
                                // taken only in that case: controlAlarm parsed directly, or
                                // through KonverteraStanfordDatumTillDateTime, or now when
                                // controlAlarm is null.
                                if (LogLengthCal[jj] >= 0)
                                {
                                    lm.Last().LogLength = LogLengthCal[jj].ToString();

                                    if (controlAlarm != null)
                                    {
                                        if (DateTime.TryParse(controlAlarm, out ff))
                                            lm.Last().MeasurementDate = ff;
                                        else
                                            lm.Last().MeasurementDate = KonverteraStanfordDatumTillDateTime(controlAlarm);
                                    }
                                    else
                                    {
                                        lm.Last().MeasurementDate = DateTime.Now;
                                    }
                                }

                                cd = new System.Collections.Generic.List<s.StanForD2010.V2p1.ControlLogDiameterType>();
                                if (LiDiaNum != null)
                                {
                                    // Takes LiDiaNum[jj] values from LiCont and LiContPos,
                                    // starting at anzb. Unlike the machine series, zero diameters
                                    // are not skipped here.
                                    for (int pp = 0; pp < LiDiaNum[jj]; pp++)
                                    {
                                        cd.Add(new s.StanForD2010.V2p1.ControlLogDiameterType());
                                        cd.Last().controlLogDiameterCategory = s.StanForD2010.V2p1.ControlLogDiameterCategoryType.ob;
                                        cd.Last().diameterMeasurementCategory = s.StanForD2010.V2p1.DiameterMeasurementCategory.overBark;
                                        cd.Last().Value = LiCont[anzb].ToString();
                                        cd.Last().diameterPosition = LiContPos[anzb].ToString();
                                        anzb++;
                                    }
                                }

                                if (cd.Count > 0)
                                {
                                    lm.Last().ControlLogDiameter = cd.ToArray();
                                }

                                // Operator diameters are attached only when at least one was
                                // found.
                                if (LDia.Count > 0)
                                {
                                    lm.Last().LogDiameter = LDia.ToArray();
                                }


                                logRel.Last().LogMeasurement = lm.ToArray();
                            }

                            // An auditor measurement is appended when series 7 has counts. It uses
                            // 291/6, 291/9 and 291/10 for the small end and 293/6 for the length.
                            if ((HDiaNum != null) && HDiaNum.Any())
                            {
                                var lm = (logRel.Last().LogMeasurement != null) ? new System.Collections.Generic.List<s.StanForD2010.V2p1.LogMeasurementHarvestingQualityControlType>(logRel.Last().LogMeasurement) : new System.Collections.Generic.List<s.StanForD2010.V2p1.LogMeasurementHarvestingQualityControlType>();

                                lm.Add(new s.StanForD2010.V2p1.LogMeasurementHarvestingQualityControlType() { logMeasurementCategory = s.StanForD2010.V2p1.LogMeasurementCategoryType.Auditor });

                                var LDia = new System.Collections.Generic.List<s.StanForD2010.V2p1.LogDiameterHarvestingQualityControlType>();

                                if ((TopDiaContrOb != null) && (TopDiaContrOb[jj] >= 0))
                                {
                                    LDia.Add(new s.StanForD2010.V2p1.LogDiameterHarvestingQualityControlType() { logDiameterCategory = s.StanForD2010.V2p1.LogDiameterCategoryType.small, diameterMeasurementCategory = s.StanForD2010.V2p1.DiameterMeasurementCategory.overBark, Value = TopDiaContrOb[jj].ToString() });
                                }

                                if ((TopDiaContrUb != null) && (TopDiaContrUb[jj] > 0))
                                {
                                    LDia.Add(new s.StanForD2010.V2p1.LogDiameterHarvestingQualityControlType() { logDiameterCategory = s.StanForD2010.V2p1.LogDiameterCategoryType.small, diameterMeasurementCategory = s.StanForD2010.V2p1.DiameterMeasurementCategory.underBark, Value = TopDiaContrUb[jj].ToString() });
                                }

                                if ((TopDiaContrDbh != null) && (TopDiaContrDbh[jj] > 0))
                                {
                                    LDia.Add(new s.StanForD2010.V2p1.LogDiameterHarvestingQualityControlType() { logDiameterCategory = s.StanForD2010.V2p1.LogDiameterCategoryType.small, diameterMeasurementCategory = s.StanForD2010.V2p1.DiameterMeasurementCategory.dbh, Value = TopDiaContrDbh[jj].ToString() });
                                }

                                // The auditor date is set only when the length is 0 or more and
                                // controlEnd is present. controlEnd goes through
                                // KonverteraStanfordDatum and then DateTime.Parse with
                                // AssumeLocal.
                                if (LogLengthContr[jj] >= 0)
                                {
                                    lm.Last().LogLength = LogLengthContr[jj].ToString();
                                    if (controlEnd != null)
                                    {
                                        lm.Last().MeasurementDate = DateTime.Parse(KonverteraStanfordDatum(controlEnd), null, System.Globalization.DateTimeStyles.AssumeLocal);
                                    }
                                }

                                cd = new System.Collections.Generic.List<s.StanForD2010.V2p1.ControlLogDiameterType>();
                                if (HDiaNum != null)
                                {
                                    // Takes HDiaNum[jj] values from HDiaCont and HDiaContPos,
                                    // starting at anzc, with no zero skipping.
                                    for (int pp = 0; pp < HDiaNum[jj]; pp++)
                                    {
                                        cd.Add(new s.StanForD2010.V2p1.ControlLogDiameterType());
                                        cd.Last().controlLogDiameterCategory = s.StanForD2010.V2p1.ControlLogDiameterCategoryType.ob;
                                        cd.Last().diameterMeasurementCategory = s.StanForD2010.V2p1.DiameterMeasurementCategory.overBark;
                                        cd.Last().Value = HDiaCont[anzc].ToString();
                                        cd.Last().diameterPosition = HDiaContPos[anzc].ToString();
                                        anzc++;
                                    }
                                }

                                if (cd.Count > 0)
                                {
                                    lm.Last().ControlLogDiameter = cd.ToArray();
                                }

                                // The auditor diameter array is assigned even when it is empty.
                                lm.Last().LogDiameter = LDia.ToArray();
                                logRel.Last().LogMeasurement = lm.ToArray();
                            }

                            stVar = ktr.SokStanfordVariabel(0x26, 3, i); // Inventeringsområde (0 = Nej; 1 = Ja
                            // A log is used for calibration when 0x26/3 is absent for this tree,
                            // or when its value at this log index is 1.
                            logRel.Last().CalibrationUseLog = (stVar == null) || ((stVar != null) && (stVar.NumeriskVardeLista[jj] == 1));
                        }
                    }

                    // Stems without any built log keep a null Log array.
                    if (logRel.Count > 0)
                        singleStem.Log = logRel.ToArray();
                }
                #endregion
            }

            if (stems.Count > 0)
            {
                // The stem array is assigned only when at least one tree was counted.
                controlValues.Stem = stems.ToArray();
            }

            // items only ever holds this single controlValues, so the check below always passes
            // and Items always has one element.
            items.Add(controlValues);

            if (items.Count > 0)
            {
                retval.HarvestingQualityControl.Machine[0].Items = items.ToArray();
            }
            #endregion

            return retval;
        }

        /// <summary>
        /// Fills the three mandatory definitions of a classified product with fixed values. Any
        /// definitions already present are replaced. Every product gets the same single diameter
        /// class (lower limit 100, maximum 999), the same single length class (lower limit 300,
        /// maximum 600), over-bark volume, and top positions "10".
        /// </summary>
        private static void GetMandatoryDefaultDefinitions(s.StanForD2010.V2p1.ClassifiedProductDefinitionMachineType productItem)
        {
            productItem.DiameterDefinition = new s.StanForD2010.V2p1.DiameterDefinitionType();
            productItem.DiameterDefinition.DiameterTopPosition = "10";
            productItem.DiameterDefinition.DiameterClasses = new s.StanForD2010.V2p1.DiameterClassesType();
            productItem.DiameterDefinition.DiameterClasses.diameterClassCategory = s.StanForD2010.V2p1.DiameterClassCategoryType.undefined;
            productItem.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = s.StanForD2010.V2p1.DiameterClassAdjustmentType.None;
            productItem.DiameterDefinition.DiameterClasses.DiameterUnderBark = false;
            productItem.DiameterDefinition.DiameterClasses.DiameterClass = new s.StanForD2010.V2p1.DiameterClassType[1];
            productItem.DiameterDefinition.DiameterClasses.DiameterClassMAX = "999";
            productItem.DiameterDefinition.DiameterClasses.DiameterClass[0] = new s.StanForD2010.V2p1.DiameterClassType() { DiameterClassLowerLimit = "100" };

            productItem.LengthDefinition = new s.StanForD2010.V2p1.LengthDefinitionType();
            productItem.LengthDefinition.LengthClassAdjustment = s.StanForD2010.V2p1.LengthClassAdjustmentType.None;
            productItem.LengthDefinition.LengthClassMAX = "600";
            productItem.LengthDefinition.LengthClass = new s.StanForD2010.V2p1.LengthClassType[1];
            productItem.LengthDefinition.LengthClass[0] = new s.StanForD2010.V2p1.LengthClassType() { LengthClassLowerLimit = "300", LengthClassMargin = "0" };

            productItem.PriceDefinition = new s.StanForD2010.V2p1.PriceDefinitionType();
            productItem.PriceDefinition.VolumeDiameterAdjustment = s.StanForD2010.V2p1.VolumeDiameterAdjustmentType.None;
            productItem.PriceDefinition.VolumeLengthCategory = s.StanForD2010.V2p1.VolumeLengthCategoryType.overBark;
            productItem.PriceDefinition.VolumeUnderBark = false;
            productItem.PriceDefinition.VolumeDiameterCategory = new s.StanForD2010.V2p1.VolumeDiameterCategoryBaseType();
            productItem.PriceDefinition.VolumeDiameterCategory.Value = s.StanForD2010.V2p1.VolumeDiameterCategoryType.overBark;
            productItem.PriceDefinition.VolumeDiameterCategory.volumeDiameterTopPosition = "10";
        }

        #endregion
    }
}
