using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Class for .stm files (stem files).
    /// </summary>
    /// <remarks>Every stem starts with variable 110, type 1 for the first stem and type 2 for the
    /// following ones, holding the stem's tree species number (1-based position in 120). The stem
    /// variables that follow, up to the next 110, belong to that stem: 269 step length, 270 stem
    /// number, 271 start height, 272 stem length, 273 diameter profile, 274-276 grade breaks and
    /// grades (bit codes, as in the price list's 141; kept so for the bucking), 304-305 markings.
    /// Type 1 of 269, 271 and 272 is in dm, type 2 in cm. Types 3 and 4 of
    /// 273 hold the first diameter followed by decreases, other types the diameters themselves.
    /// Bark function, bark parameters and latitude are read per tree species from 113.</remarks>
    public class StmFil : StanForDFil
    {
        private readonly string mFilNamn;

        public StmFil(string filNamn)
        {
            StanfordLasare stanFord = new StanfordLasare();
            this.mVariabelLista = stanFord.LasFil(filNamn);
            mFilNamn = filNamn;
            Inlasning();
        }

        public StmFil(Stream s, string filNamn)
        {
            StanfordLasare stanFord = new StanfordLasare();
            this.mVariabelLista = stanFord.ReadStream(s);
            mFilNamn = filNamn;
            Inlasning();
        }

        private void Inlasning()
        {
            if (this.mVariabelLista != null)
            {
                this.mInlast = true;
                this.SattVariabler();
            }
            else
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_READING_FILE, new object[] { Environment.NewLine, mFilNamn, Environment.NewLine, "" });
        }

        protected override void SattVariabler()
        {
            if (this.mInlast)
            {
                foreach (StanfordVariabel var in this.mVariabelLista)
                {
                    this.SetVariable(var);
                }
            }
        }

        /// <summary>
        /// Returns the stems of the file in file order. A stem without stem length or diameters is
        /// returned with StemIsOK false.
        /// </summary>
        public IEnumerable<Stem> HandleStemFil()
        {
            var stammar = new List<Stem>();
            if (!mInlast)
            {
                return stammar;
            }

            Stem stem = null;
            List<int> diametrar = null;
            int diameterTyp = 0, startHojd = 0;
            foreach (StanfordVariabel var in this.mVariabelLista)
            {
                if (var.VariabelNummer == 110 && (var.TypNummer == 1 || var.TypNummer == 2) && var.ArNumerisk)
                {
                    if (stem != null)
                    {
                        AvslutaStam(stem, diametrar, diameterTyp, startHojd);
                        stammar.Add(stem);
                    }
                    stem = new Stem(stammar.Count) { StemIsOK = true, StepLength_269t2 = 10 };
                    stem.SpecieCode = var.NumeriskVardeLista[0].ToString();
                    stem.SpecieIndex = var.NumeriskVardeLista[0] - 1;
                    stem.TradslagsNamn = HamtaTradslagsNamn(var.NumeriskVardeLista[0]);
                    diametrar = null;
                    diameterTyp = 0;
                    startHojd = 0;
                    continue;
                }

                // Variables before the first stem belong to the file header.
                if (stem == null || !var.ArNumerisk)
                    continue;

                switch (var.VariabelNummer)
                {
                    case 269:
                        stem.StepLength_269t2 = var.TypNummer == 1 ? var.NumeriskVardeLista[0] * 10 : var.NumeriskVardeLista[0];
                        break;
                    case 270:
                        if (var.TypNummer == 1)
                        {
                            stem.Stemnum_270t1 = var.NumeriskVardeLista[0];
                            stem.Stamnummer = var.NumeriskVardeLista[0];
                        }
                        else if (var.TypNummer == 3)
                            stem.Stemnum_270t3 = var.NumeriskVardeLista[0];
                        break;
                    case 271:
                        startHojd = var.TypNummer == 1 ? var.NumeriskVardeLista[0] * 10 : var.NumeriskVardeLista[0];
                        break;
                    case 272:
                        stem.StemHeight = var.TypNummer == 1 ? var.NumeriskVardeLista[0] * 10 : var.NumeriskVardeLista[0];
                        break;
                    case 273:
                        diametrar = var.NumeriskVardeLista;
                        diameterTyp = var.TypNummer;
                        break;
                    case 274:
                        stem.NumGradeBreak_274t1 = var.NumeriskVardeLista[0];
                        break;
                    case 275:
                        if (var.TypNummer == 1)
                            stem.HeightGradeBreak_275t1 = var.NumeriskVardeLista;
                        else if (var.TypNummer == 2)
                            stem.HeightGradeBreak_275t2 = var.NumeriskVardeLista;
                        break;
                    case 276:
                        stem.Grade_276t1 = var.NumeriskVardeLista;
                        break;
                    case 304:
                        stem.NumMarks_304t1 = var.NumeriskVardeLista[0];
                        break;
                    case 305:
                        stem.Marking_305t1 = var.NumeriskVardeLista;
                        break;
                }
            }

            if (stem != null)
            {
                AvslutaStam(stem, diametrar, diameterTyp, startHojd);
                stammar.Add(stem);
            }

            return stammar;
        }

        /// <summary>
        /// Sets profile, bark and qualities once all variables of the stem are read. Only as many
        /// diameters as the stem length holds steps are used, so values written after the profile
        /// (such as a closing diameter) are left out.
        /// </summary>
        private void AvslutaStam(Stem stem, List<int> diametrar, int diameterTyp, int startHojd)
        {
            int trsl = stem.SpecieIndex;
            if (VariabelKontroll(BarkPar_113t7) && trsl >= 0 && trsl < BarkPar_113t7.AntalVarden())
                stem.SetBarktype(BarkPar_113t7[trsl]);
            if (VariabelKontroll(BarkPar_113t1) && trsl >= 0 && trsl * 2 + 1 < BarkPar_113t1.AntalVarden())
            {
                stem.VMR1 = BarkPar_113t1[trsl * 2];
                stem.VMR2 = BarkPar_113t1[(trsl * 2) + 1];
            }
            if (VariabelKontroll(BarkPar_113t4))
                stem.SetLatitude(BarkPar_113t4[0]);

            if (stem.StemHeight == 0 || diametrar == null || diametrar.Count == 0)
            {
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_HEIGHT, stem.Stamnummer, mFilNamn);
                mMessageList.AddMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DIAMETER, stem.Stamnummer, mFilNamn);
                stem.StemIsOK = false;
                return;
            }

            int antal = Math.Min(diametrar.Count, Math.Max((stem.StemHeight - startHojd) / stem.StepLength_269t2, 1));
            int diameter = 0;
            for (int i = 0; i < antal; i++)
            {
                if (i == 0 || (diameterTyp != 3 && diameterTyp != 4))
                    diameter = diametrar[i];
                else
                    diameter -= diametrar[i];
                stem.DiameterPerDmOb.Add(diameter);
            }
            stem.DiameterMeasuredStartHeight = startHojd;
            stem.DiameterMeasuredEndHeight = startHojd + (antal - 1) * stem.StepLength_269t2;

            // Breast height at 120 cm, the DBH height used when a file gives none.
            stem.DBH_Height = 120 / stem.StepLength_269t2;

            double[] stamProfilUb = new double[stem.DiameterPerDmOb.Count];
            for (int i = 0; i < stem.DiameterPerDmOb.Count; i++)
            {
                stamProfilUb[i] = (double)Stem.CalcDiaUnderBark(stem.DBH, stem.DiameterPerDmOb[i], stem.VMR1, stem.VMR2, stem.Barklat, i * stem.StepLength_269t2, stem.Barktype);
            }
            stem.SetStamProfilUb(stamProfilUb);

            if (stem.NumGradeBreak_274t1 > 0 && stem.Grade_276t1 != null)
                stem.SetQuality(stem.NumGradeBreak_274t1, stem.HeightGradeBreak_275t1 ?? new List<int>(), stem.HeightGradeBreak_275t2, stem.Grade_276t1);
        }

        /// <summary>
        /// Reads an .stm file and builds a v2.1 harvested-production document for one machine, with
        /// one species group per tree species and the stems with their diameter profiles and grades.
        /// </summary>
        public static HarvestedProductionInterface_v2p1 ConvertStmToHprV2(string stmFileName)
        {
            var stmFile = new StmFil(stmFileName);
            var hpr2 = new HarvestedProductionInterface_v2p1();
            hpr2.InitHarvestedProductionHeader();
            hpr2.AddMachine();

            BarkPar[] barkPar = null;
            if (stmFile.VariabelKontroll(stmFile.BarkPar_113t1))
            {
                barkPar = new BarkPar[stmFile.BarkPar_113t1.AntalVarden() / 2];
                for (int i = 0; i < barkPar.Length; i++)
                {
                    barkPar[i].par1 = stmFile.BarkPar_113t1[i * 2];
                    barkPar[i].par2 = stmFile.BarkPar_113t1[(i * 2) + 1];
                }
            }

            // The species groups are made through the assortment based definition, one entry per
            // tree species, keyed by the species number the stems carry.
            var antalTrsl = stmFile.VariabelKontroll(stmFile.NumTreeSpec_111t1) ? stmFile.NumTreeSpec_111t1[0] : 0;
            var tradslag = new List<Assortment>();
            for (int i = 0; i < antalTrsl; i++)
            {
                var asst = new Assortment()
                {
                    SpecieCode = (i + 1).ToString(),
                    SpecieName = stmFile.HamtaTradslagsNamn(i + 1),
                    SpeciesIndex = i,
                    BarkPar = barkPar
                };
                if (stmFile.VariabelKontroll(stmFile.BarkPar_113t7) && i < stmFile.BarkPar_113t7.AntalVarden())
                    asst.BarkCalcType = (BarkFunctionCategory)stmFile.BarkPar_113t7[i];
                if (stmFile.VariabelKontroll(stmFile.BarkPar_113t4))
                    asst.Barklat = stmFile.BarkPar_113t4[0] > 100 ? (decimal)(stmFile.BarkPar_113t4[0] / 100000.0) : stmFile.BarkPar_113t4[0];
                tradslag.Add(asst);
            }
            hpr2.SetSpeciesGroupDefinition(0, tradslag);

            foreach (var stem in stmFile.HandleStemFil().Where(x => x.StemIsOK))
            {
                // The file's grades are bit codes (grade n is 2^(n-1)); the HPR carries the grade
                // number, that of the highest bit set.
                foreach (var q in stem.QualityList)
                    q.quality = 0 < q.quality ? System.Numerics.BitOperations.Log2((uint)q.quality) + 1 : 0;
                var stemType = HarvestedProductionInterface_v2p1.NewSingleTreeProcessedStemType(stem, stem.UtfallMaskin1);
                stemType.SpeciesGroupKey = stem.SpecieCode;

                var stemDiameters = new StemDiametersType
                {
                    DiameterMeasuredStartHeight = stem.DiameterMeasuredStartHeight.ToString(),
                    DiameterMeasuredEndHeight = stem.DiameterMeasuredEndHeight.ToString(),
                    DiameterValue = new DiameterValueType[stem.DiameterPerDmOb.Count]
                };
                for (int i = 0; i < stem.DiameterPerDmOb.Count; i++)
                {
                    stemDiameters.DiameterValue[i] = new DiameterValueType()
                    {
                        Value = stem.DiameterPerDmOb[i].ToString(),
                        diameterPosition = (i * stem.StepLength_269t2).ToString()
                    };
                }
                ((SingleTreeProcessedStemType)stemType.Item).StemDiameters = stemDiameters;

                hpr2.AddStem(0, stemType);
            }

            return hpr2;
        }
    }
}
