/*
 * Holds the constants and record types used when stems are generated and written. StamRec carries
 * one generated stem: its diameter list, its KvalRec entries (Start, Slut, Orsak, Typ) and its
 * forced cuts. StandProfileGenerator.CreateStemSpec copies a StamRec into a Stamtyp, the record
 * that is written to the stem file.
 */
using System.Collections.Generic;

namespace EvdaNix.SilviCalc.VirtualCalc;

class StamDef
{

    public const int antTslAptan = 5;
    public const int dmaxHalva = 30; // d/2 max i stamgenerering
    /// <summary>
    /// CreateStemSpec uses this as the upper index when counting positive diameters in DiamuBarr;
    /// UppDef.lMax has the same value.
    /// </summary>
    public const int cmaxHojd = 450;
    public const int cKvalMax = 15;
    public const int cMaxPunkter = 50;
    public const int cStockMax = 15;
    public const int cForcedCutCodeAntal = 10;
    public const int cForcedCutMax = 10;
    public const int cKvalTol = 9;
    public const int clKrokrot = 60;
    public const int clKrokTop = 20;
    public const int clKrokMin = 30;
    public const int toppBrottDiameter = 0;
    public const int minDiaStamprofil = 20;
    public const int rota = 1;
    public const int skada = 2;
    public const int tKrok = 3;
    public const int kvalGrans = 5;
    public const int massaKval = 6;
    public const int toppBrott = 7;
    public const int tjurved = 8;
    public const int ovrig = 9;
    public const int primaMassa = 1;
    public const int sulfatMassa = 11;
    public const int brannVed = 12;
    public const int gallRadS = 1;
    public const int gallRadN = 2;
    public const int oGallRadS = 3;
    public const int oGallRadN = 4;
    public const int egenFordeln = 5;
    public const int maxStamTyp = 40;
    public const int maxStamKval = 15;
    public const int maxForcedCuts = 5;
    public const int maxHeightRow = 40;


    public class Stamtyp
    {
        public int TradNr { get; set; }
        public int Trsl { get; set; }
        public int TrGrupp { get; set; }
        public int Stamlangd { get; set; }
        public int Timgrans { get; set; }
        public List<int> DiamuBarr { get; set; }
        public int Antalkval { get; set; }
        public List<KvalRec> KvalSpec { get; set; }
        public ForcedCut ForcedCuts { get; set; }
    }

    public class KvalRec 
    {
        public int Start { get; set; }
        public int Slut { get; set; }
        public int Orsak { get; set; }
        public int Typ { get; set; }
    }

    public class ForcedCut
    {
        /// <summary>
        /// Starts with an empty height list, so heights can be added straight away.
        /// </summary>
        public ForcedCut()
        {
            ForcedHeight = new List<int>();
        }
        public int NoForcedCut { get; set; }
        public List<int> ForcedHeight { get; set; }
    }

    public class StamRec
    {
        /// <summary>
        /// All three members start non-null and empty, so a new record can be filled by appending.
        /// </summary>
        public StamRec()
        {
            DiamuBarr = new List<int>();
            Kval = new List<KvalRec>();
            Forcecut = new ForcedCut();
        }
        public int Trsl { get; set; }
        public int TrGrupp { get; set; }
        public int Langd { get; set; }
        public List<int> DiamuBarr { get; set; }
        /// <summary>
        /// Computed from Kval, so it always matches the list's count, unlike Stamtyp.Antalkval,
        /// which is a stored copy.
        /// </summary>
        public int AntalKval { get { return Kval.Count; } }
        public List<KvalRec> Kval { get; set; }
        public ForcedCut Forcecut { get; set; }
    }
}
