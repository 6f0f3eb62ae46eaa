/*
 * Reads a StanForD file with StanfordLasare when constructed, marks the instance as loaded if a
 * variable list came back, and then passes each variable to SetVariable. The accessors return the
 * stored driver count and names, falling back to 0 or "Okänd förare" when the variable is not
 * initialized.
 */
using EvdaNix.Schema.StanForD;

namespace EvdaNix.StanForD
{
    public partial class PriFil
        :StanForDFil
    {
        public PriFil(string filNamn)
        {
            StanfordLasare filLasare = new StanfordLasare();
            mVariabelLista = filLasare.LasFil(filNamn);
            if (mVariabelLista != null)
            {
                mInlast = true;
            }
            // This runs even when reading failed, but it copies nothing unless mInlast was set.
            SattVariabler();
        }

        #region funktion
        public int AntalForare()
        {
            return StanfordVariabelInitierad(HpVariabelID.AntalForare, 2) ? AntalForare_211t2[0] : 0;
        }

        public string Forarnamn(int forarnr)
        {
            if(!StanfordVariabelInitierad(HpVariabelID.ForaresNamn, 1)) return "Okänd förare";
            // An index at or beyond the number of stored names gets the unknown-driver text.
            if(forarnr < Forarnamn_212t1.AntalVarden()) return Forarnamn_212t1[forarnr];
            return "Okänd förare";
        }
        #endregion funktion

        #region intern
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
        #endregion intern

    }
}
