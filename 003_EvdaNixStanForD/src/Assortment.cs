using System;
using System.Collections.Generic;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Assortment definition
    /// </summary>
    public class Assortment
    {
        /// <summary>
        /// The assortment's name
        /// </summary>
        public string AssortmentName;               // NVARCHAR(50) NOT NULL,
        public string AssortmentIdentity;           // NVARCHAR(50),
        /// <summary>
        ///  Unique identifier for AST assortment. Used for StanForD integration and PriceMan. Not auto generated, and needs editing when adding a new destination.
        /// </summary>
        public string AssortmentCode;               // NCHAR(2) NOT NULL, 
        [Obsolete("Använd ej, kör med ProductClass istället.")]
        public string TradeassortmentName;
        public string StemTypeName;
        public string ProductGroupName;
        public string DestinationName;
        public string SpecieName = "";
        public string SpecieCode = "";
        public string DestinationNo;
        public string ProductUserId;
        public string ProductClass;  // CHAR(2) REFERENCES TradeProductClass(ProductCode),


        public int Overmaal;                       // INTEGER DEFAULT-(0) NOT NULL, 
        public int DestinationId;                   // INTEGER DEFAULT-(-1) NOT NULL, 
        public int AssortmentId;                   // INTEGER IDENTITY (-1, -1) NOT NULL, 
        public int SpeciesIndex;                   // INTEGER DEFAULT-(-1) NOT NULL, 
        public int ProductGroupId;                  // INTEGER DEFAULT-(-1) NOT NULL, 
        public int ProductGroupNo;                  // INTEGER DEFAULT-(-1) NOT NULL,
        public int StemTypeId;                      // INTEGER DEFAULT-(-1) NOT NULL, 
        public int StemTypeNo;                      // INTEGER DEFAULT-(-1) NOT NULL,
        public string StemTypeCode;                 // NVARCHAR(1),

        public int StartQualityId;                  // INTEGER DEFAULT-(-1) NOT NULL, 
        public int QualitySystemType;               // INTEGER DEFAULT-(-1) NOT NULL,
        public int ToleraceAtQualityLimitTop;       // INTEGER DEFAULT-(-1) NOT NULL,
        public int ToleraceAtQualityLimitRoot;      // INTEGER DEFAULT-(-1) NOT NULL,
        public int MinTopDiameter;                  // INTEGER DEFAULT-(-1) NOT NULL,
        public int MaxRootDiameter;                 // INTEGER DEFAULT-(-1) NOT NULL,
        public int CutWindowLowerLimit;             // INTEGER DEFAULT-(-1) NOT NULL,
        public int CutWindowUpperLimit;             // INTEGER DEFAULT-(-1) NOT NULL,
        public double DistributionMaxDeviation;     // FLOAT DEFAULT-(-1.0) NOT NULL,
        public ToleranceTypes ToleranceType;              // INTEGER DEFAULT-(1) NOT NULL, 
        public int DistributionType;                // INTEGER DEFAULT-(1) NOT NULL, 
        public bool DistributionAllowed;            // BIT DEFAULT-(0) NOT NULL, 
        public bool DistributionWithinProduct;      // BIT DEFAULT-(0) NOT NULL,
        public int AssortmentMarking;               // INTEGER DEFAULT-(0) NOT NULL, 
        public int Quality;                         // INTEGER DEFAULT-(-1) NOT NULL, 
        public int MinDiameter;                     // INTEGER DEFAULT-(-1) NOT NULL, 
        public int MinLength;                       // INTEGER DEFAULT-(-1) NOT NULL, 
        public int LengthForCalc;                   // INTEGER DEFAULT-(-1) NOT NULL, 
        public int FreeCutType;                     // INTEGER DEFAULT-(-1) NOT NULL, 
        public bool LimitationAsVolume;             // BIT DEFAULT-(0) NOT NULL, 
        public decimal Barklat;                         // FLOAT DEFAULT-(-1.0) NOT NULL, 

        public BarkPar[] BarkPar;

        public BarkFunctionCategory BarkCalcType;                   // INTEGER DEFAULT-(-1) NOT NULL, 
        public int Sorting1;                        // INTEGER DEFAULT-(-1), 
        public int Sorting2;                        // INTEGER DEFAULT-(-1), 
        public int Sorting3;                        // INTEGER DEFAULT-(-1),
        public string Sorting1Name;                     //char(20), 
        public string Sorting2Name;                     //char(20), 
        public string Sorting3Name;                     //char(20),
        public bool Approved;                       // BIT DEFAULT-(0) NOT NULL, 
        public bool Deactivated;                    // BIT DEFAULT-(0) NOT NULL,
        public bool UseMachineAllowance;            // BIT DEFAULT-(0) NOT NULL, 
        public DateTime ValidFrom;                  // DATE DEFAULT-('1899-12-30 00:00:00') NOT NULL, 
        public DateTime ValidTo;                    // DATE DEFAULT-('2900-12-31 00:00:00') NOT NULL, 
        public DateTime DateSaved;                  // DATE DEFAULT-('1899-12-30 00:00:00') NOT NULL, 
        public int OriginalAssortId;                // INTEGER DEFAULT-(-1) NOT NULL, 
        public int VersionOfAssort;                 // INTEGER DEFAULT-(-1) NOT NULL,
        public int SortingOrder;                    // INTEGER default-1 not null
        public int RowPriceBasePrice;              // integer default 0 not null

        public bool Vardering;
        public bool Planering;
        public bool Produktion;

        public int TradeAssortmentId;
        public int Status;
        public bool PreSelected;

        public List<int> org3IDList;
        public List<int> prevOrg3List;
        public List<int> prodUnitIDList;
        public List<int> prevProdUnitList;
        public List<int> procAreaIDList;
        public List<int> prevProcAreaList;
        public BuckingConditions BuckingCondition;  // INTEGER DEFAULT-(-1) NOT NULL, 
        public bool ApportionmentBuckingAllowed;    // BIT DEFAULT-(0) NOT NULL, 
        public BuckingPriorities BuckingPriority;            // INTEGER DEFAULT-(-1) NOT NULL, 
        public PriceTypes PriceType;                       // INTEGER DEFAULT-(1) NOT NULL,
        public bool PriceIncludingBark;             // BIT DEFAULT-(0) NOT NULL,
        public VolumeTypes VolumeType;             // INTEGER DEFAULT-(-1) NOT NULL,  Volymetyp 0 = brutto, 1 = avsluta, 2 = opti eller så
        public DiameterMeasuringTypes DiameterMeasuringType;                       // INTEGER DEFAULT-(0) NOT NULL, OBarkatMatt eller UBarkatMatt
        public int TopDiameterPosition;             // INTEGER DEFAULT-(0) NOT NULL,  Topp eller rotmått
        public LimitationType LimitationType;              // INTEGER DEFAULT-(-1) NOT NULL, Hålförlust eller inte
        public LimitationActionEnum LimitationAction;
        public int LimitationType_190t1;              // INTEGER DEFAULT-(-1) NOT NULL,  TYP av 190t1 hålrad, Kvinna/man/utskottare
        public bool ManualFreeCut { get; set; }
        public bool TopLogFreeCut { get; set; }
        /// <summary>
        /// Default upper diameter limit for a new assortment.
        /// </summary>
        public int MaxDiameter = 600;   // INTEGER DEFAULT-(600) NOT NULL,                OCH FINNS 3st till som tilldelas för 
        public int MaxLength = 580;   // INTEGER DEFAULT-(580) NOT NULL,                FRISKKVIST, men används ej.
        public int SoundConst = -1;   // INTEGER DEFAULT-(-1) NOT NULL,  Friskkvist
        public int SoundFactor1 = -1; // INTEGER DEFAULT-(-1) NOT NULL,  Friskkvist faktor 1
        public int SoundFactor2 = -1; // INTEGER DEFAULT-(-1) NOT NULL,  Friskkvist faktor 2
        public int SoundFactorTolerance = -1; // INTEGER DEFAULT-(-1) NOT NULL,  Friskkvist faktor tolerance
        public int SoundFactorFunctionType = -1; // INTEGER DEFAULT-(-1) NOT NULL,  Friskkvist Funktionstyp
        /// <summary>
        /// True only when all five sound values have been set to something other than -1.
        /// </summary>
        public bool Friskkvist { get { if (SoundConst != -1 && SoundFactor1 != -1 && SoundFactor2 != -1 && SoundFactorTolerance != -1 && SoundFactorFunctionType != -1) return true; else return false; } }
        public int GradeType = -1;
        /// <summary>
        /// Defaults to true unless set otherwise.
        /// </summary>
        public bool KortningOK = true;
        public List<int> StanForD2010Grades = new List<int>();
        public bool tolereraStamfel = true;
        public string MatchedSpeciesCode { get; set; } = "";
        public PriceMatrix PriceMatrix;

        public Assortment()
        {
            // Every assortment owns a non-null PriceMatrix. It starts empty.
            this.PriceMatrix = new PriceMatrix();
            AssortmentId = -1;
            Sorting1 = -1;
            Sorting2 = -1;
            Sorting3 = -1;
            LimitationAction = LimitationActionEnum.NoAction;
            LimitationType = LimitationType.NoLimitation;
            DiameterMeasuringType = DiameterMeasuringTypes.UnderBark;
            TopDiameterPosition = 10;
            PriceType = PriceTypes.m3s;
            VolumeType = VolumeTypes.IntendedLength;
            BuckingPriority = BuckingPriorities.Normal;
            BuckingCondition = BuckingConditions.Always;
            SortingOrder = -1;
        }

        /// <summary>
        /// Constructor that copies all properties from another assortment
        /// </summary>
        /// <param name="asst">The Assortment to be copied from</param>
        public Assortment(Assortment asst)
        {
            AssortmentName = asst.AssortmentName;
            AssortmentIdentity = asst.AssortmentIdentity;
            AssortmentCode = asst.AssortmentCode;
            StemTypeName = asst.StemTypeName;
            ProductGroupName = asst.ProductGroupName;
            DestinationName = asst.DestinationName;
            SpecieName = asst.SpecieName;
            SpecieCode = asst.SpecieCode;

            DestinationId = asst.DestinationId;
            AssortmentId = asst.AssortmentId;
            SpeciesIndex = asst.SpeciesIndex;
            ProductGroupId = asst.ProductGroupId;
            ProductGroupNo = asst.ProductGroupNo;
            StemTypeId = asst.StemTypeId;
            StemTypeNo = asst.StemTypeNo;
            StemTypeCode = asst.StemTypeCode;

            StartQualityId = asst.StartQualityId;
            QualitySystemType = asst.QualitySystemType;
            ToleraceAtQualityLimitTop = asst.ToleraceAtQualityLimitTop;
            ToleraceAtQualityLimitRoot = asst.ToleraceAtQualityLimitRoot;
            MinTopDiameter = asst.MinTopDiameter;
            MaxRootDiameter = asst.MaxRootDiameter;
            CutWindowLowerLimit = asst.CutWindowLowerLimit;
            CutWindowUpperLimit = asst.CutWindowUpperLimit;
            DistributionMaxDeviation = asst.DistributionMaxDeviation;
            AssortmentMarking = asst.AssortmentMarking;
            Quality = asst.Quality;
            MinDiameter = asst.MinDiameter;
            MinLength = asst.MinLength;
            MaxLength = asst.MaxLength;
            MaxDiameter = asst.MaxDiameter;
            FreeCutType = asst.FreeCutType;
            LimitationAsVolume = asst.LimitationAsVolume;
            Sorting1 = asst.Sorting1;
            Sorting2 = asst.Sorting2;
            Sorting3 = asst.Sorting3;
            Sorting1Name = asst.Sorting1Name;
            Sorting2Name = asst.Sorting2Name;
            Sorting3Name = asst.Sorting3Name;
            Approved = asst.Approved;
            Deactivated = asst.Deactivated;
            UseMachineAllowance = asst.UseMachineAllowance;

            ValidFrom = asst.ValidFrom;

            ValidTo = asst.ValidTo;

            OriginalAssortId = asst.OriginalAssortId;
            VersionOfAssort = asst.VersionOfAssort;
            BuckingCondition = asst.BuckingCondition;
            BuckingPriority = asst.BuckingPriority;
            PriceType = asst.PriceType;
            VolumeType = asst.VolumeType;
            DiameterMeasuringType = asst.DiameterMeasuringType;
            TopDiameterPosition = asst.TopDiameterPosition;
            LimitationType = asst.LimitationType;
            LimitationAction = asst.LimitationAction;
            SortingOrder = asst.SortingOrder;
            RowPriceBasePrice = asst.RowPriceBasePrice;

            DestinationNo = asst.DestinationNo;
            ProductUserId = asst.ProductUserId;
            ProductClass = asst.ProductClass;
            Overmaal = asst.Overmaal;
            ToleranceType = asst.ToleranceType;
            DistributionType = asst.DistributionType;
            DistributionAllowed = asst.DistributionAllowed;
            DistributionWithinProduct = asst.DistributionWithinProduct;
            LengthForCalc = asst.LengthForCalc;
            Barklat = asst.Barklat;
            BarkPar = asst.BarkPar;
            BarkCalcType = asst.BarkCalcType;
            DateSaved = asst.DateSaved;
            ApportionmentBuckingAllowed = asst.ApportionmentBuckingAllowed;
            PriceIncludingBark = asst.PriceIncludingBark;
            LimitationType_190t1 = asst.LimitationType_190t1;
            SoundConst = asst.SoundConst;
            SoundFactor1 = asst.SoundFactor1;
            SoundFactor2 = asst.SoundFactor2;
            SoundFactorTolerance = asst.SoundFactorTolerance;
            SoundFactorFunctionType = asst.SoundFactorFunctionType;
            GradeType = asst.GradeType;
            KortningOK = asst.KortningOK;
            tolereraStamfel = asst.tolereraStamfel;

            // Deep copy through the PriceMatrix copy constructor.
            PriceMatrix = new PriceMatrix(asst.PriceMatrix);
            MatchedSpeciesCode = asst.MatchedSpeciesCode;

            Vardering = asst.Vardering;
            Planering = asst.Planering;
            Produktion = asst.Produktion;

            TradeAssortmentId = asst.TradeAssortmentId;
            Status = asst.Status;
            PreSelected = asst.PreSelected;

            // These lists are assigned by reference, not cloned.
            org3IDList = asst.org3IDList;
            prevOrg3List = asst.prevOrg3List;
            prodUnitIDList = asst.prodUnitIDList;
            prevProdUnitList = asst.prevProdUnitList;
            procAreaIDList = asst.procAreaIDList;
            prevProcAreaList = asst.prevProcAreaList;

            ManualFreeCut = asst.ManualFreeCut;
            TopLogFreeCut = asst.TopLogFreeCut;

            // Appends into this instance's own list. asst.StanForD2010Grades must not be null.
            asst.StanForD2010Grades.ForEach(StanForD2010Grades.Add);
        }
    }

}
