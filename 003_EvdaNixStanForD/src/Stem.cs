/*
 * Stores one stem's over-bark diameter profile per decimetre, bark settings and quality segments,
 * and derives per-centimetre diameters and volumes from them. A caller sets StemHeight, which
 * allocates the per-centimetre arrays, then loads the profile through SetStamProfil and the
 * segments through SetQuality or SetDefaultQuality. FixStem then interpolates diameters, converts
 * them to under bark with CalcDiaUnderBark, sums slice volumes and tidies the segment list.
 * StemQuality and CheckQuality read that state afterwards. Stockutfall keeps a capped list of Log
 * records for a stem, and the last class deserializes a TotalHarvestedProductionType from an XML
 * file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace EvdaNix.StanForD
{
    public class Stem
    {
        /// <summary>
        /// StemHeight stays 0 here, so the six per-centimetre arrays are null until the StemHeight
        /// setter runs. SpecieIndex -1 means no species, which FixStem checks before indexing the
        /// assortment's bark parameters.
        /// </summary>
        public Stem(Int32 stamnummer)
        {
            StemIsOK = false;
            Indicators = new List<QualityRecord>();
            UtfallMaskin1 = new Stockutfall();
            SpecieIndex = -1;
            Stamnummer = stamnummer;
        }

        /// <summary>
        /// Requires the source to have had StemHeight set, because the lengths of its
        /// per-centimetre arrays are read. Those arrays are reallocated and filled with CopyTo
        /// instead of shared. DBH_Height, NoLogs, TradslagsNamn, the grade-break and marking lists
        /// and the measured-height values are not taken over and keep their defaults.
        /// </summary>
        public Stem(Stem stem)
        {
            StemIsOK = false;
            Indicators = new List<QualityRecord>();
            // FixStem fills this buffer again from the under-bark diameters.
            DiameterBuffer = null;

            Stamnummer = stem.Stamnummer;
            SpecieIndex = stem.SpecieIndex;
            m_Stemheight = stem.m_Stemheight;
            m_Barkmethod = stem.Barktype;
            Barklat = stem.Barklat;
            m_BarkPar = stem.m_BarkPar;
            m_DBH = stem.m_DBH;

            m_DiamPerCmOb = new double[stem.m_DiamPerCmOb.Length];
            stem.m_DiamPerCmOb.CopyTo(m_DiamPerCmOb, 0);
            m_DiamPerCmUb = new double[stem.m_DiamPerCmUb.Length];
            stem.m_DiamPerCmUb.CopyTo(m_DiamPerCmUb, 0);
            m_DiaPerDmOb.AddRange(stem.m_DiaPerDmOb);
            m_DiaPerDmUb.AddRange(stem.m_DiaPerDmUb);
            m_VolObPerCm = new decimal[stem.m_VolObPerCm.Length];
            stem.m_VolObPerCm.CopyTo(m_VolObPerCm, 0);
            m_VolUbPerCm = new decimal[stem.m_VolUbPerCm.Length];
            stem.m_VolUbPerCm.CopyTo(m_VolUbPerCm, 0);
            m_AccumulatedVolObPerCm = new decimal[stem.m_AccumulatedVolObPerCm.Length];
            stem.m_AccumulatedVolObPerCm.CopyTo(m_AccumulatedVolObPerCm, 0);
            m_AccumulatedVolUbPerCm = new decimal[stem.m_AccumulatedVolUbPerCm.Length];
            stem.m_AccumulatedVolUbPerCm.CopyTo(m_AccumulatedVolUbPerCm, 0);
            SpecieCode = stem.SpecieCode;

            foreach (QualityRecord qualityrec in stem.QualityList)
                m_QualityList.Add(new QualityRecord(qualityrec));
            foreach (QualityRecord indicator in stem.Indicators)
            {
                Indicators.Add(new QualityRecord(indicator));
                // Counting starts from the default 0, so NoIndicators ends up equal to the
                // source's Indicators.Count, whatever the source's NoIndicators held.
                NoIndicators++;
            }
            m_TopLength = stem.m_TopLength;
            UtfallMaskin1 = new Stockutfall(stem.UtfallMaskin1);
        }

        public Int32 Stamnummer { get; set; }

        public Int32 DBH_Height
        {
            get { return m_DBH_height; }
            set { m_DBH_height = value; }
        }

        public Int32 NoLogs
        {
            get { return m_NoLogs; }
            set { m_NoLogs = value; }
        }

        public Int32 SpecieIndex { get; set; }
        public String SpecieCode { get; set; }

        public BarkFunctionCategory Barktype
        {
            get { return m_Barkmethod; }
            set { m_Barkmethod = value; }
        }

        public String TradslagsNamn { get; set; }

        public Int32 Barklat { get; set; }

        /// <summary>
        /// VMR1 and VMR2 feed the Zacco bark function. FixStem uses the stem's pair only when VMR1
        /// is nonzero; otherwise it takes the assortment's pair for this species.
        /// </summary>
        public Int32 VMR1
        {
            get { return m_BarkPar.par1; }
            set { m_BarkPar.par1 = value; }
        }
        public Int32 VMR2
        {
            get { return m_BarkPar.par2; }
            set { m_BarkPar.par2 = value; }
        }

        public Int32 StepLength_269t2
        {
            get { return m_StepLength_269t2; }
            set { m_StepLength_269t2 = value; }
        }

        public Int32 Stemnum_270t3 { get; set; }

        public Int32 Stemnum_270t1 { get; set; }

        public Int32 NumGradeBreak_274t1 { get; set; }

        public List<Int32> HeightGradeBreak_275t1
        {
            get { return m_HeightGradeBreak_275t1; }
            set { m_HeightGradeBreak_275t1 = value; }
        }

        public List<Int32> HeightGradeBreak_275t2
        {
            get { return m_HeightGradeBreak_275t2; }
            set { m_HeightGradeBreak_275t2 = value; }
        }

        public List<Int32> Grade_276t1
        {
            get { return m_Grade_276t1; }
            set { m_Grade_276t1 = value; }
        }

        public Int32 NumMarks_304t1 { get; set; }

        public List<Int32> Marking_305t1
        {
            get { return m_Marking_305t1; }
            set { m_Marking_305t1 = value; }
        }

        public Int32 ForcedCutCode_300t1 { get; set; }

        /// <summary>
        /// Each assignment allocates fresh per-centimetre arrays of this length, discarding earlier
        /// diameters and volumes. Set it before FixStem and not after, or the computed values are
        /// lost.
        /// </summary>
        public Int32 StemHeight
        {
            get { return m_Stemheight; }
            set
            {
                m_Stemheight = value;
                m_DiamPerCmOb = new Double[m_Stemheight];
                m_DiamPerCmUb = new Double[m_Stemheight];
                m_VolObPerCm = new decimal[m_Stemheight];
                m_VolUbPerCm = new decimal[m_Stemheight];
                m_AccumulatedVolObPerCm = new decimal[m_Stemheight];
                m_AccumulatedVolUbPerCm = new decimal[m_Stemheight];
            }
        }

        /// <summary>
        /// Adds the top length to the measured height.
        /// </summary>
        public Int32 FullStemHeight
        {
            get { return m_Stemheight + m_TopLength; }
        }

        public Int32 StemTopLength
        {
            get { return m_TopLength; }
            set { m_TopLength = value; }
        }

        /// <summary>
        /// The setter refills the existing list instead of swapping the reference, so code already
        /// holding QualityList still sees the new records.
        /// </summary>
        public List<QualityRecord> QualityList
        {
            get { return m_QualityList; }
            set
            {
                m_QualityList.Clear();
                m_QualityList.AddRange(value);
            }
        }

        /// <summary>
        /// The last accumulated entry is the whole-stem sum. It needs StemHeight of at least 1, and
        /// it reads 0 until FixStem has filled the array.
        /// </summary>
        public decimal VolumeOB
        {
            get { return m_AccumulatedVolObPerCm[StemHeight - 1]; }
        }

        public decimal VolumeUB
        {
            get { return m_AccumulatedVolUbPerCm[StemHeight - 1]; }
        }

        public Double[] DiameterPerCmOb
        {
            get { return m_DiamPerCmOb; }
        }

        public Double[] DiameterPerCmUb
        {
            get { return m_DiamPerCmUb; }
        }
        public List<Int32> DiameterPerDmOb
        {
            get { return m_DiaPerDmOb; }
            set
            {
                m_DiaPerDmOb.Clear();
                m_DiaPerDmOb.AddRange(value);
            }
        }
        public Double[] DiameterBuffer { get; set; }

        public List<Double> DiameterPerDmUb
        {
            get { return m_DiaPerDmUb; }
            set
            {
                m_DiaPerDmUb.Clear();
                m_DiaPerDmUb.AddRange(value);
            }
        }

        public decimal[] VolumePerCmOB
        {
            get { return m_VolObPerCm; }
        }

        public decimal[] VolumePerCmUB
        {
            get { return m_VolUbPerCm; }
        }
        public decimal[] AccumulatedVolumeCmOb
        {
            get { return m_AccumulatedVolObPerCm; }
        }
        public decimal[] AccumulatedVolumeCmUb
        {
            get { return m_AccumulatedVolUbPerCm; }
        }

        public decimal DiameterMeasuredEndHeight { get; set; }
        public decimal DiameterMeasuredStartHeight { get; set; }

        public Stockutfall UtfallMaskin1 { get; set; }

        public List<QualityRecord> Indicators { get; set; }

        public Boolean StemIsOK { get; set; }

        /// <summary>
        /// Zero means not yet known. A stored 0 therefore triggers GetDBH on every read until a
        /// nonzero value is found or assigned.
        /// </summary>
        public Int32 DBH
        {
            get
            {
                if (m_DBH == 0)
                {
                    m_DBH = GetDBH();
                }
                return m_DBH;
            }
            set { m_DBH = value; }
        }

        /// <summary>
        /// Reads the over-bark profile at index DBH_Height, 11 by default. When the profile is
        /// shorter, its last entry is used instead; for example, with 8 entries entry 7 is
        /// returned. The profile must not be empty.
        /// </summary>
        Int32 GetDBH()
        {
            if (m_DBH != 0) return m_DBH;

            if (m_DBH_height >= m_DiaPerDmOb.Count) return m_DiaPerDmOb[m_DiaPerDmOb.Count - 1];
            else return m_DiaPerDmOb[m_DBH_height];

        }

        public Int32 NoIndicators { get; set; }

        /// <summary>
        /// Linear scan that matches on the quality field of each indicator record.
        /// </summary>
        public Boolean HasIndicator(Int32 indicatorCode)
        {
            for (Int32 i = 0; i < Indicators.Count; i++) if (Indicators[i].quality == indicatorCode) return true;
            return false;
        }

        /// <summary>
        /// Only the codes 1 to 4 are cast to the enum; for example 3 becomes
        /// (BarkFunctionCategory)3, while 0 or 7 give None.
        /// </summary>
        public void SetBarktype(Int32 BarkPar_113t7)
        {
            if (BarkPar_113t7 > 0 && BarkPar_113t7 < 5) m_Barkmethod = (BarkFunctionCategory)BarkPar_113t7;
            else m_Barkmethod = BarkFunctionCategory.None;
        }

        /// <summary>
        /// Values above 100 are scaled by 0.00001 and rounded by Convert.ToInt32, so 6512345
        /// becomes 65. Values up to 100 are stored as they are.
        /// </summary>
        public void SetLatitude(Int32 BarkPar_113t4)
        {
            if (BarkPar_113t4 > 100) BarkPar_113t4 = Convert.ToInt32(BarkPar_113t4 * 0.00001);
            Barklat = BarkPar_113t4;
        }

        /// <summary>
        /// Appends one record per grade break and indexes m_QualityList by the loop counter, so the
        /// list is assumed empty on entry. Grade_276t1, and HghtGradBrk_275t1 when it is non-empty,
        /// need at least NumGradeBr_274t1 entries. Without end heights each record's end is taken
        /// from the next record's start. For example, starts [0,120,300] give ends 120, 300 and,
        /// for the last record, StemHeight.
        /// </summary>
        public void SetQuality(Int32 NumGradeBr_274t1, List<Int32> HghtGradBrk_275t1, List<Int32> HghtGradBrk_275t2, List<Int32> Grade_276t1)
        {
            QualityRecord qualitydata;
            Int32 i;

            for (i = 0; i < NumGradeBr_274t1; i++)
            {
                qualitydata = new QualityRecord();
                if (i == 0)
                    qualitydata.start = 0;
                else if (HghtGradBrk_275t1.Count > 0)
                    qualitydata.start = HghtGradBrk_275t1[i];
                // When an end list is supplied, ends come from it and the back-filling in the else
                // branch does not happen.
                if (HghtGradBrk_275t2 != null && HghtGradBrk_275t2.Count > 0)
                    qualitydata.end = HghtGradBrk_275t2[i];
                else if (i>0) // set end from next records start
                    m_QualityList[i-1].end = qualitydata.start;

                qualitydata.quality = Grade_276t1[i];

                // The test is i>1, so the second record (i == 1) keeps a start of 0 if it had
                // none.
                if (qualitydata.start == 0 && i>1) // set start from previous record if not set
                    qualitydata.start = m_QualityList[i - 1].end;

                // The nested condition applies only to the last record; earlier records keep
                // whatever end they got.
                if (qualitydata.end == 0 || qualitydata.end < StemHeight*10) // set end from stem end
                    if (i == NumGradeBr_274t1 - 1)
                        qualitydata.end = StemHeight;
                m_QualityList.Add(qualitydata);
            }
        }

        // settar default kvalitet på stammen
        public void SetDefaultQuality(Int32 defaultQuality)
        {
            // Replaces all segments with one segment that covers the whole stem.
            m_QualityList.Clear();
            QualityRecord qdata = new QualityRecord();
            // specialare här för non-StanForD storleksklassningssaker
            qdata.start = 0;
            qdata.end = m_Stemheight;
            // Turns a class number into a single bit: 3 gives 4 and 1 gives 1. An argument of 0
            // gives Math.Round(0.5), which is 0.
            qdata.quality = (Int32)Math.Round(Math.Pow(2, defaultQuality - 1));	// gets it to program default
            m_QualityList.Add(qdata);
        }

        /// <summary>
        /// Appends to the profile without clearing it, so two calls concatenate the two series.
        /// </summary>
        public void SetStamProfil(Int32[] data)
        {
            m_DiaPerDmOb.AddRange(data);
        }

        /// <summary>
        /// Appends the AntalVarden() values of var in index order; it does not clear the profile
        /// either.
        /// </summary>
        public void SetStamProfil(NumeriskVariabel var)
        {
            for (int i = 0; i < var.AntalVarden(); i++)
                m_DiaPerDmOb.Add(var[i]);

        }

        public int GetDiaPerDmOb(int height)
        {
            return m_DiaPerDmOb[height];
        }

        // Reads diameter under bark per decimeter, stored when creating opti response taxe file. 
        // To be used by custom taper routines, such as Skogforsk 2004
        public void SetStamProfilUb(Double[] data)
        {
            m_DiaPerDmUb.AddRange(data);
        }



        /// <summary>
        /// Calculate diameter under bark at height h, from diameter over bark. Method is defined by
        /// calcType. Default method is Zacco, and then vmr1 and vmr2 from a barkpar (s47). The Zacco method
        /// could also have been used with bark parmeters from ST1, if available.
        /// </summary>
        public static decimal CalcDiaUnderBark(Int32 dbhPb, Int32 diaOb, Int32 vmr1, Int32 vmr2, decimal lat, Int32 h, BarkFunctionCategory calcType)
        {
            decimal result;
            Int32 diaBh;
            decimal c, hr;

            switch (calcType)
            {
                // With no function the result is 0 at every height, so the under-bark diameters
                // and volumes that FixStem writes are all zero.
                case BarkFunctionCategory.None:                 // No barkfunction
                    result = 0;
                    break;

                case BarkFunctionCategory.Skogforsk2004ScotsPine:
                    if (diaOb == 0)
                        result = diaOb;
                    else
                    {
                        // The breast-height diameter is capped at 590 before it enters the pine
                        // formulas.
                        diaBh = Math.Min(dbhPb, 590);
                        // hr is the height at which the exponential term A·exp(-k·h) drops to
                        // 0.12, where A = 72.1814+0.0789·dbh−0.9868·lat and k =
                        // 0.0078557−0.0000132·dbh, so hr = −ln(0.12/A)/k.
                        hr = -(decimal)Math.Log((double)(0.12M / (72.1814M + 0.0789M * diaBh - 0.9868M * lat))) / (0.0078557M - 0.0000132M * diaBh);

                        c = 3.5808M + 0.0109M * diaBh + (72.1814M + 0.0789M * diaBh - 0.9868M * lat) * (decimal)Math.Exp(-(double)(0.0078557M - 0.0000132M * diaBh) * h);
                        // Above hr the thickness falls linearly from the value it had at hr, 0.005
                        // per unit of height, so the two pieces meet at hr.
                        if (h > hr)
                            c = 3.5808M + 0.0109M * diaBh + 0.12M - 0.005M * ((decimal)h - hr);
                        // The bark deduction is never less than 2.
                        c = Math.Max(c, 2);

                        result = diaOb - c;
                    }

                    break;

                case BarkFunctionCategory.Skogforsk2004NorwaySpruce:
                    if (diaOb == 0)
                        result = diaOb;
                    else
                    {
                        // Diameter over bark as ratio of diameter over bark at breast hight:
                        decimal ratio = (decimal)diaOb / dbhPb;
                        decimal diffBark;
                        // dbhPb·ratio equals diaOb, so this is 0.46146+0.01386·dbh+0.03571·diaOb.
                        // For dbh 300 and diaOb 200 that gives 11.76146 and a result of 188.23854.
                        // dbhPb must be nonzero because of the division above.
                        diffBark = 0.46146M + 0.01386M * dbhPb + 0.03571M * dbhPb * ratio;
                        diffBark = Math.Max(diffBark, 2);

                        result = diaOb - diffBark;
                    }


                    break;

                case BarkFunctionCategory.SwedishZacco:			// Zacco
                    // Example: diaOb 250, vmr1 200, vmr2 300 gives 250·0.97−2 = 240.5. Negative
                    // results are clamped to 0.
                    result = Math.Max((decimal)diaOb * (1.0M - (decimal)vmr2 * 0.0001M) - (decimal)vmr1 * 0.01M, 0);
                    break;

                default:
                    result = 0;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Fills the stem's per-centimetre arrays and DiameterBuffer from its decimetre profile,
        /// then merges short unclassed segments. StemHeight must be set beforehand.
        /// </summary>
        public static void FixStem(Stem stem, Assortment assortment)
        {
            // A zero-height stem leaves every array and the segment list untouched.
            if (stem.StemHeight == 0) return;	// Om træden inte finns finns ingen anledning att räkna ut den.

            // Räknar ut diameter och volym mha diameterserien från fil
            decimal lat = 0;
            // All bark inputs stay zero or None when assortment is null, because even the stem's
            // own latitude, VMR values and bark type are read only inside the block below.
            Int32 vmr1 = 0, vmr2 = 0;
            BarkFunctionCategory calctype = BarkFunctionCategory.None;

            // Latitude
            if (assortment != null)
            {
                // Check if Latitude is set, and use latitude from bucking instructions (assort.) if not
                if (stem.Barklat > 0)
                    lat = stem.Barklat;
                else if (assortment.Barklat > 0)
                    lat = assortment.Barklat;

                // Check if barkpar is set in stem, use those if so. 
                // Else: use those from assortment, else use no-functional 1,0
                if (stem.VMR1 != 0)
                {
                    // Only VMR1 is tested, so a nonzero VMR1 brings VMR2 along even if VMR2 is 0.
                    vmr1 = stem.VMR1;
                    vmr2 = stem.VMR2;
                }
                else
                {
                    Int32 j = stem.SpecieIndex;
                    // A SpecieIndex of -1 means no species and is excluded. If
                    // BarkPar is null, the lifted comparison is false and vmr1 and vmr2 stay at 0.
                    if (j >= 0 && j < assortment.BarkPar?.Length)
                    {
                        vmr1 = assortment.BarkPar[stem.SpecieIndex].par1;
                        vmr2 = assortment.BarkPar[stem.SpecieIndex].par2;
                    }
                }
                // Check if bark type is set in stem, take from assortment if not.
                if (stem.Barktype != BarkFunctionCategory.None)
                    calctype = stem.Barktype;
                else
                    if (assortment != null) calctype = assortment.BarkCalcType;
            }

            // Previous slice diameters, used to average each centimetre slice with the one below
            // it.
            decimal diameterObPrev = 0, diameterUbPrev = 0;
            // Read once before the loop. This may trigger GetDBH, which needs a non-empty profile
            // unless DBH has been assigned.
            int dbhPb = stem.DBH;
            int diaListCount = stem.DiameterPerDmOb.Count;
            for (int j = 0; j < stem.StemHeight; j++)
            {
                // With fewer than two profile points nothing is interpolated and the arrays keep
                // their zeros.
                if (stem.DiameterPerDmOb.Count >= 2)
                {
                    // Clamping to the second-to-last point makes heights past the profile
                    // extrapolate along its last segment. With profile [300,290,280,270,262], j=37
                    // gives 270+7·(−0.8) = 264.4, rounded to 264; j=60 gives 270+30·(−0.8) = 246.
                    int startdia = Math.Min(j / 10, diaListCount - 2);
                    int h1 = stem.DiameterPerDmOb[startdia];
                    int h2 = stem.DiameterPerDmOb[startdia + 1];
                    double r = (double)(j - 10 * startdia);
                    double rise = (h2 - h1) / 10.0;
                    int rval = (int)Math.Round(h1 + r * rise);

                    stem.DiameterPerCmOb[j] = rval;
                    decimal ubark = CalcDiaUnderBark(dbhPb, rval, vmr1, vmr2, lat, j, calctype);
                    // The unrounded value is used for volume; only the stored diameter is rounded
                    // to a whole number.
                    ubark = Math.Round(ubark, 9);
                    stem.DiameterPerCmUb[j] = (Int32)Math.Round(ubark);

                    // only use diameters actually listed to get diameter by integration
                    // start will only be equal to zero if diameter is initially zero!
                    if (j > 0)
                    {
                        // When the diameter shrinks, the slice uses the current, smaller diameter
                        // alone: previous 250 and current 248 give 248, while 248 then 250 give
                        // 249. A zero current diameter leaves the previous value in place.
                        if (diameterObPrev > rval && rval > 0)
                            diameterObPrev = rval;
                        if (diameterUbPrev > ubark && ubark > 0)
                            diameterUbPrev = ubark;

                        // The constant is π/4 scaled by 10⁻⁸; with diameters in millimetres each
                        // entry is the cubic-metre volume of a one-centimetre slice. Index 0 gets
                        // no slice, so both accumulated arrays start at 0.
                        stem.VolumePerCmOB[j] = 0.000000007853981M * (decimal)Math.Pow((double)(rval + diameterObPrev) / 2d, 2d);
                        stem.VolumePerCmUB[j] = Math.Round(0.000000007853981M * (decimal)Math.Pow((double)(ubark + diameterUbPrev) / 2d, 2d), 15);
                        stem.AccumulatedVolumeCmOb[j] = stem.VolumePerCmOB[j] + stem.AccumulatedVolumeCmOb[j - 1];
                        stem.AccumulatedVolumeCmUb[j] = stem.VolumePerCmUB[j] + stem.AccumulatedVolumeCmUb[j - 1];
                    }
                    diameterObPrev = rval;
                    diameterUbPrev = ubark;
                }

            }

            // A separate array so later edits to the buffer leave DiameterPerCmUb unchanged.
            stem.DiameterBuffer = new double[stem.DiameterPerCmUb.Length];
            stem.DiameterPerCmUb.CopyTo(stem.DiameterBuffer, 0);

            // Means that if actually have a quality that is too small too be single sort, then remove it and
            // let the next one extend to the start position. Happens relatively often.
            for (int i = 0; i < stem.QualityList.Count - 1; )
            {
                if (stem.QualityList[i].quality == 0 && stem.QualityList[i].end - stem.QualityList[i].start < 30)
                {
                    stem.QualityList[i + 1].start = stem.QualityList[i].start;
                    stem.QualityList.RemoveAt(i);
                }
                else i++;
            }

            // quality at end of stem - if small then it should be the quality of the 
            // one above it -- otherwise everything gets very complicated when buckling
            if (stem.QualityList.Count > 1 && stem.QualityList[stem.QualityList.Count - 1].quality == 0 && stem.DiameterPerCmOb[Math.Min(stem.QualityList[stem.QualityList.Count - 1].end / 10, stem.StemHeight - 1)] < 100)
                stem.QualityList[stem.QualityList.Count - 1].quality = stem.QualityList[stem.QualityList.Count - 2].quality;
        }


        /* 
        Optimeringen innehåller lagrade värden för antal riktiga kvalitetsklasser och en eventuell felmeny -1
        (varje triädslag har olika antal kvalitetsklasser). 1 = ok kvalitet, 2,3,4.. är kvaliteter, 
        0 är något konstigt, osäker stam. Triadslag indexeras från 0.

        Kvalitet 1, 2-9, 2-8, 4-7, etc läggs alltså som ett tal på en position i datavektorn för hela upparbetningen, 
        som sen läses av när olika sorteringsmetoder ska använda kvalitetsinformation.
        */
        public static Int32 StemQuality(Stem stem, Int32 startposition, Int32 längd, Int32 tolerans, Int32 kvalitet, Assortment assortment)
        {
            Int32 result = 0;
            if (stem.SpecieCode.ToUpper() != assortment.MatchedSpeciesCode.ToUpper())
                return -1;

            for (Int32 i = 0; i < stem.QualityList.Count; i++)
            {
                // Segments are assumed ordered by start, so the first one beginning at or past the
                // window end stops the scan.
                if (stem.QualityList[i].start >= längd - tolerans)
                    break;
                if (stem.QualityList[i].end > startposition + tolerans)
                {
                    Int32 kvalvetdn = stem.QualityList[i].quality;
                    // When a segment shares no bit with the requested kvalitet, a neighbour's
                    // value may replace it: the next segment's if startposition already lies
                    // inside it, or the previous one's if the window fits within that segment.
                    if ((kvalvetdn & kvalitet) == 0)
                    {
                        if (i < stem.QualityList.Count - 2 && startposition >= stem.QualityList[i + 1].start)
                            kvalvetdn = stem.QualityList[i + 1].quality;
                        if (i > 0 && startposition < stem.QualityList[i - 1].start && längd <= stem.QualityList[i - 1].end)
                            kvalvetdn = stem.QualityList[i - 1].quality;
                    }
                    result |= kvalvetdn;
                }
            }

            if (assortment.Friskkvist)
            {
                Int32 dbh = stem.DBH;
                Int32 savedquality = 0;
                for (Int32 i = 0; i < stem.QualityList.Count; i++)
                    savedquality |= Round(Math.Pow(2.0, stem.QualityList[i].quality - 1));

                double cutdia = 0;

                if (assortment.SoundFactorFunctionType == 2)
                {
                    // Type 2 adds a term in dbh squared; any other type is linear in dbh. Example:
                    // SoundConst 500, SoundFactorTolerance 1000 and zero factors give cutdia 0.5,
                    // so the threshold below is 0.5·dbh.
                    cutdia =
                          (assortment.SoundConst * Math.Pow(10.0, -3.0)) * (assortment.SoundFactorTolerance * Math.Pow(10.0, -3.0)) +
                          (assortment.SoundFactor1 * Math.Pow(10.0, -8.0)) * dbh * (assortment.SoundFactorTolerance * Math.Pow(10.0, -3.0)) +
                          (assortment.SoundFactor2 * Math.Pow(10.0, -8.0)) * dbh * dbh * (assortment.SoundFactorTolerance * Math.Pow(10.0, -3.0));
                }
                else
                {
                    cutdia =
                          (assortment.SoundConst * Math.Pow(10.0, -3.0)) * (assortment.SoundFactorTolerance * Math.Pow(10.0, -3.0)) +
                          (assortment.SoundFactor1 * Math.Pow(10.0, -8.0)) * dbh * (assortment.SoundFactorTolerance * Math.Pow(10.0, -3.0));
                }

                // längd/10 is integer division and Round returns whole numbers unchanged, so längd
                // 437 gives index 43.
                Int32 startpositioncm = Round(längd / 10);
                // When the profile diameter at that index is at or below cutdia·dbh, the result
                // keeps only bits also present in savedquality and gains the bit 2^GradeType.
                if (((stem.StemHeight / 10) > startpositioncm) && ((stem.DiameterPerDmOb[startpositioncm]) <= (cutdia * dbh)))
                {
                    result &= savedquality;
                    result = result | Round(Math.Pow(2, assortment.GradeType));
                }
            }

            return result;
        }

      

        /// <summary>
        /// For a value whose integer part is even, 0.4 is added before truncating, otherwise 0.5,
        /// so 2.5→2, 2.6→3 and 3.5→4. Whole numbers come back unchanged.
        /// </summary>
        static private Int32 Round(Double value)
        {
            if ((value % 2) < 1)
                return (Int32)(value + 0.4);
            return (Int32)(value + 0.5);
        }

        /// <summary>
        /// Returns the message for the first failed check, or an empty string when the stem passes.
        /// Heights of quality segments are checked against StemHeight·10, while indicator heights
        /// are checked against StemHeight itself.
        /// </summary>
        public static String CheckQuality(Stem stem)
        {

            if ((stem.SpecieIndex < 0) || (stem.SpecieIndex > 5))
                return "Felaktigt trädslag på stam med nr " + stem.Stamnummer + ", SilviCalc hanterar max 5 trädslag.";
            if ((stem.StemHeight <= 0) || (stem.StemHeight > 4500))
                return "Stam med nr " + stem.Stamnummer + " är för lång, SilviCalc hanterar max 45 meter långa stammar.";

            if (stem.QualityList.Count <= 0)
                return "Stam med nr " + stem.Stamnummer + " har ingen kvalitet satt.";
            else if (stem.QualityList.Count > 15) // There are 16 available positions to put quality info in; 15 of quality, 1 of flag (hit, cracks, ...)
                return "Stam med nr " + stem.Stamnummer + " har för många kvalitetsgränser (> 15).";

            QualityRecord temp;
            for (Int32 i = 0; i < stem.QualityList.Count; i++)
            {
                temp = stem.QualityList[i];
                if (temp.end < temp.start)
                    return "Stam med nr " + stem.Stamnummer + " har felaktiga kvalitetsangivelser, en kvalitet börjar före den slutar.";
                else if ((temp.start < 0) || (temp.start > stem.StemHeight * 10))
                    return "Stam med nr " + stem.Stamnummer + " har felaktiga kvalitetsangivelser, en kvalitet börjar utanför stammens dimensioner";
                if ((temp.end < 0) || (temp.end > (stem.StemHeight * 10) + 10))
                    return "Stam med nr " + stem.Stamnummer + " har felaktiga kvalitetsangivelser, en kvalitet slutar utanför stammens dimensioner.";
                if (temp.quality < 0)
                    return "Stam med nr " + stem.Stamnummer + " har felaktiga kvalitetsangivelser, en kvalitet är satt till 0, måste vara 1 eller mer.";
                // An overlap with the previous segment's end is allowed up to 200.
                if (i > 0)
                    if (temp.start + 200 < stem.QualityList[i - 1].end)
                        return "Stam med nr " + stem.Stamnummer + " har felaktiga kvalitetsangivelser, en kvalitet överlappar en annan mer än " + 200 + " dm.";
            }


            foreach (QualityRecord qrec in stem.Indicators)
            {
                // QualityRecord is a reference type, since SetQuality assigns a field through the
                // list indexer. The adjustments below therefore change the stored indicators, and
                // each call adjusts them again: 155 becomes 55, then 5.
                temp = qrec;
                if ((temp.start < 0) || (temp.start > stem.StemHeight))
                    return "Stam med nr " + stem.Stamnummer + " har felaktiga kvalitetsindikatorer, en indikator börjar före den slutar.";
                if ((temp.end < 0) || (temp.end > stem.StemHeight + 50))
                    return "Stam med nr " + stem.Stamnummer + " har felaktiga kvalitetsindikatorer, en indikator befinner sig utanför stammens dimensioner.";
                if (temp.quality >= 50 && temp.quality < 60)
                {
                    // 50 maps to 9 and 51–59 map to 1–9; values from 100 upward lose 100 and must
                    // then lie below 160.
                    if (temp.quality == 50)
                        temp.quality = 9;
                    else
                        temp.quality -= 50;
                }
                else if (temp.quality >= 100)
                    temp.quality -= 100;
                if ((temp.quality < 0) || (temp.quality > 159))
                    return "Stam med nr " + stem.Stamnummer + " har felaktiga kvalitetsindikatorer, en indikator har för hög kvalitetsinställning.";
            }

            return "";
        }


        #region Variables

        Int32 m_DBH = 0;
        Int32 m_Stemheight;
        Int32 m_NoLogs;
        Int32 m_TopLength;
        Double[] m_DiamPerCmOb;
        Double[] m_DiamPerCmUb;

        decimal[] m_VolObPerCm;
        decimal[] m_VolUbPerCm;
        decimal[] m_AccumulatedVolObPerCm;
        decimal[] m_AccumulatedVolUbPerCm;
        BarkFunctionCategory m_Barkmethod;
        BarkPar m_BarkPar;
        
        List<QualityRecord> m_QualityList = new List<QualityRecord>();
        List<Int32> m_DiaPerDmOb = new List<Int32>();
        List<Double> m_DiaPerDmUb = new List<Double>();

        private Int32 m_DBH_height = 11;
        private Int32 m_StepLength_269t2 = 10;
        private List<Int32> m_HeightGradeBreak_275t1 = new List<Int32>();
        private List<Int32> m_HeightGradeBreak_275t2 = new List<Int32>();
        private List<Int32> m_Grade_276t1;
        private List<Int32> m_Marking_305t1;

        #endregion
    }

    /// <summary>
    /// Holds at most cstockmax logs, 15. Adding past the cap overwrites the last log, or the first
    /// one for AddLogFirst, instead of growing the list.
    /// </summary>
    public class Stockutfall
    {
        public const Int32 cstockmax = 15;
        private List<Log> m_logs = new List<Log>();

        Int32 m_AptTyp = -1;
        Int32 m_stamslag = 20;

        public Stockutfall()
        {
            Totalvarde = 0;
        }

        /// <summary>
        /// Logs are added through AddLog using the Log copy constructor, so the copy keeps the same
        /// cap.
        /// </summary>
        public Stockutfall(Stockutfall stockutfall) // Copy constructor
        {
            m_AptTyp = stockutfall.AptTyp;
            Totalvarde = stockutfall.Totalvarde;
            m_stamslag = stockutfall.Stamslag;
            for (Int32 i = 0; i < stockutfall.NrOfLogs; i++)
                AddLog(new Log(stockutfall.GetLog(i)));
        }

        public Int32 NrOfLogs { get { return m_logs.Count; } }
        public Int32 AptTyp
        {
            get { return m_AptTyp; }
            set { m_AptTyp = value; }
        }
        public Int32 Stamslag
        {
            get { return m_stamslag; }
            set { m_stamslag = value; }
        }
        public decimal Totalvarde { get; set; }

        /// <summary>
        /// Sum of Pris over the current logs, independent of the stored Totalvarde.
        /// </summary>
        decimal TotalLogValue
        {
            get
            {
                decimal accumvalue = 0;
                foreach (Log tmplog in m_logs)
                    accumvalue += tmplog.Pris;
                return accumvalue;
            }
        }

        public void AddLog(Log log)
        {
            if (m_logs.Count < cstockmax)
                m_logs.Add(log);
            else
                m_logs[m_logs.Count - 1] = log; // ersätt sista sortimentet
        }

        /// <summary>
        /// Returns null for an index at or past the end.
        /// </summary>
        public Log GetLog(Int32 index)
        {
            if (index < m_logs.Count)
                return m_logs[index];
            else
                return null;
        }

        public void AddLogFirst(Log log)
        {
            if (m_logs.Count < cstockmax)
                m_logs.Insert(0, log);
            else
                m_logs[0] = log; // ersätt första sortimentet
        }

        /// <summary>
        /// Ignores out-of-range indexes and returns the internal list itself, so changes the caller
        /// makes to it affect this instance.
        /// </summary>
        public List<Log> RemoveLog(Int32 index)
        {
            if (index >= 0 && index < m_logs.Count)
            {
                m_logs.RemoveAt(index);
            }
            return m_logs;
        }
        public void RemoveAllLogs()
        {
            m_logs.Clear();
        }
    }

    public class Log
    {
        #region Variables

        /// <summary>
        /// Sentinel defaults: -1 for numeric keys and "Unknown" for texts mark values not yet
        /// assigned.
        /// </summary>
        public Int32 ForcedCut { get; set; } = -1;
        public Int32 SortimentNyckel { get; set; } = -1;
        public Int32 Sortiment { get; set; } = -1;
        public String SortimentKod { get; set; } = "0";
        public String SortimentText { get; set; } = "Unknown";
        public String PriceCategory { get; set; } = "Unknown";
        public Int32 Kvalitet { get; set; } = -1;
        public Int32 Stockdelar { get; set; } = 1;

        #endregion

        public Log()
        {
        }

        /// <summary>
        /// Copies every property of the source log one by one.
        /// </summary>
        public Log(Log log) // Kopieringskonstruktor
        {
            Length = log.Length;

            FysLangd = log.FysLangd;
            Kvalitet = log.Kvalitet;
            Baskap = log.Baskap;
            Toppkap = log.Toppkap;
            ForcedCut = log.ForcedCut;
            TopDiaUb = log.TopDiaUb;
            TopDiaOb = log.TopDiaOb;
            SortimentNyckel = log.SortimentNyckel;
            Sortiment = log.Sortiment;
            SortimentKod = log.SortimentKod;
            SortimentText = log.SortimentText;
            PriceCategory = log.PriceCategory;
            ToppVol = log.ToppVol;
            BokVol = log.BokVol;
            VolM3fub = log.VolM3fub;
            VolM3fpb = log.VolM3fpb;
            Toppkort = log.Toppkort;
            Baskort = log.Baskort;
            DiamNedS = log.DiamNedS;
            Pris = log.Pris;
            Stockdelar = log.Stockdelar;
        }

        public Int32 Length { get; set; }

        public Int32 TopDiaUb { get; set; }
        public Int32 TopDiaOb { get; set; }
        public Int32 Baskap { get; set; }
        public Int32 Toppkap { get; set; }
        public Int32 FysLangd { get; set; }

        public decimal ToppVol { get; set; }
        public decimal BokVol { get; set; }
        public decimal VolM3fub { get; set; }
        public decimal VolM3fpb { get; set; }

        public Int32 Toppkort { get; set; }
        public Int32 Baskort { get; set; }
        public Int32 DiamNedS { get; set; }

        public decimal Pris { get; set; }
    }

    public class TotalHarvestedProductionInterface_v2p1
    {
        String mFileName = "";

        TotalHarvestedProductionType mTotalHarvestedProductionType;

        #region Public methods
        // ------------------------------------------------------
        // Public methods ---------------------------------------

        // ------------------------------------------------------
        // -- Deals with the TotalHarvestedProductionType object
        public void LoadTotalHarvestedProductionFile(String filename)
        {
            LoadFile(filename);
        }

        #endregion

        #region Private methods
        // ------------------------------------------------------
        // Private methods --------------------------------------

        // ------------------------------------------------------
        // -- Deals with the TotalHarvestedProductionType object
        void LoadFile(String filename)
        {
            mFileName = filename;
            try
            {
                TotalHarvestedProductionType preplan = new TotalHarvestedProductionType();
                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                // Auto conformance accepts either a full document or a fragment; comments and
                // whitespace are skipped during deserialization.
                settings.ConformanceLevel = System.Xml.ConformanceLevel.Auto;
                settings.IgnoreComments = true;
                settings.IgnoreWhitespace = true;
                System.Xml.XmlReader reader = System.Xml.XmlReader.Create(filename, settings);
                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(preplan.GetType());
                mTotalHarvestedProductionType = (TotalHarvestedProductionType)xs.Deserialize(reader);
                reader.Close();
            }
            catch (Exception e)
            {
                String error;
                error = e.ToString();
                // Any failure, including a missing file or invalid XML, surfaces as this single
                // generic exception; the text of the cause is not passed on.
                throw new Exception("Det gick inte att ladda produktionsfilen.");
            }
        }

        /// <summary>
        /// Null until a load succeeds or a value is assigned.
        /// </summary>
        public TotalHarvestedProductionType TotalHarvestedProductionType
        {
            get { return mTotalHarvestedProductionType; }
            set { mTotalHarvestedProductionType = value; }
        }
        #endregion
    }
}
