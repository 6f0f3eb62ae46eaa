/*
 * Loads a StanForD production file into typed numeric variables and derives values from them. The
 * constructor reads the file into a list of raw variables, then SattVariabler passes each one to
 * SetVariable. SetVariable lets the base class claim it first, and otherwise stores it in the
 * field that matches its variable and type number. After loading, Mottagningsplats and AntalStam
 * read these fields together with ones held by StanForDFil, mostly behind
 * StanfordVariabelInitierad checks. A failed file read, or an exception while storing a variable,
 * is recorded in mMessageList and not thrown.
 */
using System;
using EvdaNix.Extensions;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Adds production-volume variables to StanForDFil; any field whose variable is absent from the
    /// file stays null.
    /// </summary>
    public class PrdFil: StanForDFil
    {
        /// <summary>
        /// Each field holds one variable from the file. The suffix _NNNtM is variable number NNN
        /// and type number M in SetVariable's switch, so LogTalVol_1202t3 is filled from variable
        /// 1202, type 3. A pair that never appears in the file leaves its field null.
        /// </summary>
        protected NumeriskVariabel LogTalVol_202t1;
        protected NumeriskVariabel LogTalVol_1202t1;
        protected NumeriskVariabel LogTalVol_202t2;
        protected NumeriskVariabel LogTalVol_1202t2;
        protected NumeriskVariabel LogTalVol_202t3;
        protected NumeriskVariabel LogTalVol_1202t3;
        protected NumeriskVariabel SortimentsVolym_236t1;
        protected NumeriskVariabel SortimentsVolym_1236t1;
        protected NumeriskVariabel SortimentsVolym_236t2;
        protected NumeriskVariabel SortimentsVolym_1236t2;
        protected NumeriskVariabel SortimentsVolym_236t6;
        protected NumeriskVariabel SortimentsVolym_1236t6;
        protected NumeriskVariabel SpecadVolym_241t2;
        protected NumeriskVariabel SpecadVolym_1241t2;
        protected NumeriskVariabel SpecadVolym_241t3;
        protected NumeriskVariabel SpecadVolym_1241t3;
        protected NumeriskVariabel OspecadVolym_244t5;
        protected NumeriskVariabel OspecadVolym_244t6;
        protected NumeriskVariabel OspecadVolym_244t7;
        protected NumeriskVariabel OspecadVolym_1244t7;
        protected NumeriskVariabel OspecadVolym_244t8;
        protected NumeriskVariabel OspecadVolym_1244t8;
        protected NumeriskVariabel DiasecVolym_532t1;
        protected NumeriskVariabel DiasecVolym_1532t1;
        protected NumeriskVariabel DiasecVolym_532t2;
        protected NumeriskVariabel DiasecVolym_1532t2;
        protected NumeriskVariabel DiasecVolym_532t3;
        protected NumeriskVariabel DiasecVolym_1532t3;
        protected NumeriskVariabel DiasecVolym_532t4;
        protected NumeriskVariabel DiasecVolym_1532t4;
        /// <summary>
        /// AntalStam sums every value of this variable as one of its three candidate stem counts.
        /// </summary>
        protected NumeriskVariabel AntalStammar_222t1;
        protected NumeriskVariabel SortimentsVolym_236t5;
        protected NumeriskVariabel SortimentsVolym_1236t5;
        protected NumeriskVariabel ProduktionsVolymPerDbh_504t2;
        protected NumeriskVariabel ProduktionsVolymPerDbh_1504t2;

        /// <summary>
        /// Loading happens entirely here, so a new instance is already filled, or has logged an
        /// error and left mInlast unset.
        /// </summary>
        public PrdFil(string filNamn)
        {
            // LasFil's result decides everything below: a list means the file was read, and null
            // is treated as a failed read that goes to the message list.
            StanfordLasare stanFord = new StanfordLasare();
            this.mVariabelLista = stanFord.LasFil(filNamn);

            if (this.mVariabelLista != null)
            {
                // mInlast has to be set before SattVariabler runs, because SattVariabler does
                // nothing while it is false.
                this.mInlast = true;
                this.SattVariabler();
            }
            else
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_FILE, new object[] { Environment.NewLine, filNamn, Environment.NewLine, "" });
        }

        /// <summary>
        /// Distributes the loaded raw variables to their typed fields; it has no effect if loading
        /// failed.
        /// </summary>
        protected override void SattVariabler()
        {
            if (this.mInlast)
            {
                foreach (StanfordVariabel var in this.mVariabelLista)
                {
                    // The result of SetVariable is ignored, so a variable no class recognises is
                    // skipped silently. If the same number and type occur twice, the later one
                    // overwrites the earlier field.
                    this.SetVariable(var);
                }
            }
        }
        /// <summary>
        /// Returns true only when this variable has been stored, either by the base class or by the
        /// switch below.
        /// </summary>
        protected override bool SetVariable(StanfordVariabel var)
        {
            // The base class gets first claim. A number and type pair it handles never reaches
            // this switch, even if a case below matches it.
            if (base.SetVariable(var))
                return true;
            try
            {
                // The outer switch selects the variable number and the inner one the type number.
                // A matched pair stores its values and returns true at once. An unmatched type
                // breaks out and falls through to return false, so 236 type 3, for example, is not
                // stored.
                switch (var.VariabelNummer)
                {
                    case 202:
                        switch (var.TypNummer)
                        {
                            case 1:
                                LogTalVol_202t1 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 2:
                                LogTalVol_202t2 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 3:
                                LogTalVol_202t3 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                        }
                        break;
                    case 1202:
                        switch (var.TypNummer)
                        {
                            case 1:
                                LogTalVol_1202t1 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 2:
                                LogTalVol_1202t2 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 3:
                                LogTalVol_1202t3 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                        }
                        break;
                    case 222:
                        switch (var.TypNummer)
                        {
                            case 1:
                                AntalStammar_222t1 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                        }
                        break;
                    case 236:
                        switch (var.TypNummer)
                        {
                            case 1:
                                SortimentsVolym_236t1 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 2:
                                SortimentsVolym_236t2 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 5:
                                SortimentsVolym_236t5 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 6:
                                SortimentsVolym_236t6 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                        }
                        break;
                    case 1236:
                        switch (var.TypNummer)
                        {
                            case 1:
                                SortimentsVolym_1236t1 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 2:
                                SortimentsVolym_1236t2 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 5:
                                SortimentsVolym_1236t5 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 6:
                                SortimentsVolym_1236t6 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                        }
                        break;
                    case 241:
                        switch (var.TypNummer)
                        {
                            case 2:
                                SpecadVolym_241t2 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 3:
                                SpecadVolym_241t3 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                        }
                        break;
                    case 1241:
                        switch (var.TypNummer)
                        {
                            case 2:
                                SpecadVolym_1241t2 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 3:
                                SpecadVolym_1241t3 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                        }
                        break;
                    case 244:
                        switch (var.TypNummer)
                        {
                            case 5:
                                OspecadVolym_244t5 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 6:
                                OspecadVolym_244t6 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 7:
                                OspecadVolym_244t7 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 8:
                                OspecadVolym_244t8 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                        }
                        break;
                    case 1244:
                        switch (var.TypNummer)
                        {
                            case 7:
                                OspecadVolym_1244t7 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 8:
                                OspecadVolym_1244t8 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                        }
                        break;
                    case 504:
                        switch (var.TypNummer)
                        {
                            case 2:
                                ProduktionsVolymPerDbh_504t2 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                        }
                        break;
                    case 1504:
                        switch (var.TypNummer)
                        {
                            case 2:
                                ProduktionsVolymPerDbh_1504t2 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                        }
                        break;
                    case 532:
                        switch (var.TypNummer)
                        {
                            case 1:
                                DiasecVolym_532t1 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 2:
                                DiasecVolym_532t2 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 3:
                                DiasecVolym_532t3 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 4:
                                DiasecVolym_532t4 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                        }
                        break;
                    case 1532:
                        switch (var.TypNummer)
                        {
                            case 1:
                                DiasecVolym_1532t1 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 2:
                                DiasecVolym_1532t2 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 3:
                                DiasecVolym_1532t3 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                            case 4:
                                DiasecVolym_1532t4 = new NumeriskVariabel(var.NumeriskVardeLista.ToArray());
                                return true;
                        }
                        break;
                }
            }
            catch (NullReferenceException)
            {
                // This is logged with only the variable and type number. Any other exception below
                // is logged with its full text as well, and in both cases the method goes on to
                // return false and does not rethrow.
                this.mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, new object[] { var.VariabelNummer, var.TypNummer });
            }
            catch (Exception e)
            {
                this.mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_VARIABLE, new Object[] { var.VariabelNummer, var.TypNummer, e.ToString() });
            }
            // False covers three cases: an unknown pair, a known number with an unhandled type,
            // and a failure while storing.
            return false;
        }

        /// <summary>
        /// Looks up an entry of Buyer_32t2 for a given trsl position and sortiment offset.
        /// Buyer_32t2 is read as one flat list, where each trsl's entries follow the previous ones
        /// and each block is as long as that trsl's entry in NumAsst_116t1. It returns an empty
        /// string when variable 32 type 2 is absent or the computed index is out of range.
        /// </summary>
        public string Mottagningsplats(int trsl, int sortiment)
        {
            string returSträng = "";

            // Buyer_32t2 is only read when the base reports variable 32 type 2 as initialised.
            if (StanfordVariabelInitierad(32, 2))
            {
                int antal = 0;
                // This adds up the block sizes of every trsl before the requested one to find
                // where its block starts. For example, with NumAsst_116t1 = [3, 4], trsl = 1 and
                // sortiment = 2, antal becomes 3 and then 3 + 2 = 5. With trsl = 0 the loop adds
                // nothing and sortiment alone is the index.
                for (int i = 0; i < trsl; i++)
                {
                    antal = antal + NumAsst_116t1[i];
                }
                antal = antal + sortiment;
                // This guards the lookup. With the example index 5, Buyer_32t2 needs at least six
                // values, or the method returns "".
                if (Buyer_32t2.AntalVarden() > antal)
                {
                    returSträng = Buyer_32t2[antal];
                }
            }
            return returSträng;
        }

        /// <summary>
        /// Computes a stem count from three stem variables, each optional, plus a bundle count.
        /// </summary>
        public Int32 AntalStam
        {
            get
            {
                Int32 antal = 0, antal_221 = 0, antal_222 = 0, buntAntal2 = 0, buntAntal3 = 0, buntAntal = 0, antStam = 0;

                // Variable 223 type 1 counts as the sum of all its values, and stays 0 if absent.
                if (StanfordVariabelInitierad(223, 1))
                {
                    int tmpAntal = 0;
                    for (int i = 0; i < AntalStammar_223t1.AntalVarden(); i++)
                    {
                        tmpAntal = tmpAntal + AntalStammar_223t1[i];
                    }
                    antal = tmpAntal;
                }
                if (StanfordVariabelInitierad(221, 1))
                {
                    // Only the first value of variable 221 type 1 is used; any further values are
                    // ignored.
                    antal_221 = AntalStammar_221t1[0];
                }
                // Variable 222 type 1 is summed like 223. Every count defaults to 0, so a file
                // with none of these variables gives 0.
                if (StanfordVariabelInitierad(222, 1))
                {
                    for (int i = 0; i < AntalStammar_222t1.AntalVarden(); i++)
                    {
                        antal_222 = antal_222 + AntalStammar_222t1[i];
                    }
                }
                buntAntal2 = 0;
                buntAntal3 = 0;
                if (StanfordVariabelInitierad(231, 2))
                {
                    for (int i = 0; i < Buntstammar_231t2.AntalVarden(); i++)
                    {
                        buntAntal2 = buntAntal2 + Buntstammar_231t2[i];
                    }
                }
                if (StanfordVariabelInitierad(231, 3))
                {
                    for (int i = 0; i < Buntstammar_231t3.AntalVarden(); i++)
                    {
                        buntAntal3 = buntAntal3 + Buntstammar_231t3[i];
                    }
                }
                // The bundle contribution is the larger of the type 2 and type 3 sums, not their
                // total. For example, sums of 3 and 5 give 5.
                buntAntal = buntAntal2;
                if (buntAntal < buntAntal3)
                    buntAntal = buntAntal3;
                antStam = 0;
                // Traced case by case, this chain yields the maximum of antal_221, antal_222 and
                // antal. With antal = 10, antal_221 = 12 and antal_222 = 12, the first test fails
                // because 12 is not greater than 12, and the second picks 12, which is still the
                // maximum.
                if (antal_221 > antal_222 && antal_221 > antal)
                    antStam = antal_221;
                else if (antal_222 > antal)
                    antStam = antal_222;
                else
                    antStam = antal;
                // The bundle stems are added on top of the chosen count. Continuing the examples,
                // 12 + 5 gives 17.
                antStam = antStam + buntAntal;
                return antStam;
            }
        }
    }
}
