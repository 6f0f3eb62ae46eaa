using System;
using System.Collections.Generic;
using System.Text;

namespace EvdaNix.StanForD.StanForDUtilities
{
    /// <summary>
    /// Class to handle StanFord documents.
    /// </summary>
    public class StanfordProcessing
    {
        private string[] Stanford;
        private StringBuilder invString = new StringBuilder();
        private StanfordServices StfService = new StanfordServices();

        #region Constructors and Destructors
        /// <summary>
        /// Constructor. Gets the file from a database with a StanFord INV file.
        /// </summary>
        /// <param name="id">
        /// The id in the dbpath table.
        /// </param>
        /// <returns>
        /// A StanfordProcessing object.
        /// </returns>
        public StanfordProcessing(int id, FileType File)
        {
            // The FileType parameter is ignored here; the database source is always asked for an
            // INV file.
            invString.Append( StfService.GetStanfordFromDB(id, FileType.INV) );
            // Records in StanForD end with '~'; every lookup in this class matches the first two
            // tokens of a record.
            Stanford = invString.ToString().Split('~');
            Stanford = AnpassaMellanslagPaSlutet(Stanford);
        }

        /// <summary>
        /// The file is split on '~', so each element is one record; leading whitespace of every
        /// kind is removed, so line breaks left over from the previous record do not hide the
        /// variable number at the start of the next one.
        /// </summary>
        private string[] AnpassaMellanslagPaSlutet(string[] StanfordIn)
        {
            for (int a=0; a<StanfordIn.Length;a++)
            {
                StanfordIn[a] = StanfordIn[a].TrimStart();
                // Only trailing spaces are trimmed; a trailing newline survives, so LF splitting
                // can still end in an empty element.
                StanfordIn[a] = StanfordIn[a].TrimEnd(' ');
            }
            // The same array is changed in place and returned.
            return StanfordIn;

        }

        /// <summary>
        /// Constructor. Gets the file from a file.
        /// </summary>
        /// <param name="filename">
        /// A filename for a file containing a StanFord INV file.
        /// </param>
        /// <returns>
        /// A StanfordProcessing object.
        /// </returns>
        public StanfordProcessing(string filename)
        {
            invString.Append( StfService.GetStanfordFromFile(filename) );
            Stanford = invString.ToString().Split('~');
            Stanford = AnpassaMellanslagPaSlutet(Stanford);
        }
         /// <summary>
        /// Constructor. Gets the file from a file.
        /// </summary>
        /// <param name="filename">
        /// A filename for a file containing a StanFord INV file.
        /// </param>
        /// <returns>
        /// A StanfordProcessing object.
        /// </returns>
        public StanfordProcessing(string filename, bool changelf)
        {
            invString.Append( StfService.GetStanfordFromFile(filename, changelf) );
            Stanford = invString.ToString().Split('~');
            Stanford = AnpassaMellanslagPaSlutet(Stanford);
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public StanfordProcessing() {}


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="StanfordString">
        /// A string containing a StanFord document.
        /// </param>
        /// <param name="File">
        /// Type of StanFord file (INV or STM)
        /// </param>
        /// <returns>A StanfordProcessing object.</returns>
        public StanfordProcessing(string StanfordString, FileType File)
        {			
            // A null StanfordString throws NullReferenceException here.
            invString.Append( StanfordString.ToString() );

            if (File == FileType.INV)
            {
                // Only INV text has its newlines turned into spaces, so an INV record becomes one
                // space-separated line; other types keep their newlines, which LF splitting relies
                // on.
                invString.Replace("\n", " ");
            }
            Stanford = invString.ToString().Split('~');
            Stanford = AnpassaMellanslagPaSlutet(Stanford);
        }
        #endregion Constructors and Destructors

        #region Public Methods
        #region Apt Methods
        /// <summary>
        /// Checks in an APT-file if it is calculated in steps.
        /// </summary>
        /// <returns>
        /// True if it is in steps else false.
        /// </returns>
        public bool IsAptStegvis()
        {
            // GetSingleString returns "" when variable 2804 is missing, so a file without it
            // counts as not calculated in steps.
            if (GetSingleString("2804", "1", SplitType.SPACE).ToString().Trim() == "1")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks in an APT-file if it is a thinning calculation
        /// </summary>
        /// <returns>
        /// True if it is a thinning calculation else false.
        /// </returns>
        public bool IsAptFordening()
        {
            // The thinning flag is only consulted for a file that is in steps; otherwise the
            // result is always false.
            if (IsAptStegvis())
            {
                if (GetSingleString("2801", "1", SplitType.SPACE).ToString().Trim() == "1")
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Gets the calculated rotation period. Not to use if Apt is in steps, use
        /// IsAptStegvis for checking rotation period is not in a step.
        /// </summary>
        /// <returns>
        /// The rotation period in years.
        /// </returns>
        /// <seealso cref="IsAptStegvis">IsAptStegvis</seealso>
        public string GetAptBeraknLangd()
        {
            return GetSingleString("101", "1", SplitType.SPACE);
        }
        /// <summary>
        /// Gets the deviation from the calculated rotation period. Not to use if Apt is in steps, use
        /// IsAptStegvis for checking rotation period is not in a step.
        /// </summary>
        /// <returns>
        /// The deviation from the rotation period in years.
        /// </returns>
        /// <seealso cref="IsAptStegvis">IsAptStegvis</seealso>
        public string GetAptVardeAvvikelse()
        {
            return GetSingleString("192", "4", SplitType.SPACE);
        }

        /// <summary>
        /// Gets the prognosed rotation period. Not to use if Apt is in steps, use
        /// IsAptStegvis for checking rotation period is not in a step.
        /// </summary>
        /// <returns>
        /// The prognosed rotation period in years.
        /// </returns>
        /// <seealso cref="IsAptStegvis">IsAptStegvis</seealso>
        public string GetAptPrognosLangd()
        {
            return GetSingleString("102", "1", SplitType.SPACE);
        }

        /// <summary>
        /// Gets the Ids of an APT-file. 
        /// </summary>
        /// <returns>
        /// The Ids if it has any else "".
        /// </returns>
        public string GetAptId()
        {
            return GetSingleString("2", "1", SplitType.LF);
        }

        /// <summary>
        /// Gets the Name of an APT-file. 
        /// </summary>
        /// <returns>
        /// The Name if it has any else "".
        /// </returns>
        public string GetAptNamn()
        {
            return GetSingleString("2", "2", SplitType.LF);
        }

        /// <summary>
        /// Gets the Version of an APT-file. 
        /// </summary>
        /// <returns>
        /// The Version if it has any else "".
        /// </returns>
        public string GetAptVersion()
        {
            return GetSingleString("5", "1", SplitType.LF);
        }

        /// <summary>
        /// Gets the Free text in an APT-file. 
        /// </summary>
        /// <returns>
        /// The Free text if it has any else "".
        /// </returns>
        public string GetAptFreeText()
        {
            return GetSingleString("200", "1", SplitType.LF);
        }

        public DateTime GetFileSaveDate()
        {
            return GetDate("12");
        }

        public DateTime GetAptFileDate()
        {
            return GetDate("13");
        }

        /// <summary>
        /// The date format is picked by the first type, from 1 to 4, that has a record for varNr;
        /// the type number sets how many digits are parsed.
        /// </summary>
        public DateTime GetDate(string varNr)
        {
            DateTime tmp_FileDate;

            StringBuilder dateText = new StringBuilder();
            int min, year, month, day, hour, second;
            min = year = month = day = hour = second = 0;
            int numOfDigits=0;

            for (int i=1; i<5; i++)
            {
                var varLine = this.GetStanfordVar(varNr, i.ToString().Trim(), SplitType.LF);
                // A length above 1 means the LF lookup found a record; its value is on the second
                // line.
                if (varLine.Length>1)
                {
                    numOfDigits = i;
                    dateText.Append(varLine[1].ToString());
                    break;
                }
            }
            // With no record found, DateTime.MinValue is returned.
            if (dateText.Length>1)
            {
                switch (numOfDigits)
                {
                    case 1: //YYMMDD
                        year = Convert.ToInt32(dateText.ToString().Substring(0, 2));

                        // Two-digit years pivot at 70: "69" becomes 2069 and "70" becomes 1970.
                        if( year < 70) year += 2000; else year += 1900;

                        month = Convert.ToInt32(dateText.ToString().Substring(2, 2));
                        day = Convert.ToInt32(dateText.ToString().Substring(4, 2));
                        break;
                    // Type 2 reads ten digits, for example "0403151230" gives 2004-03-15 12:30; a
                    // shorter value makes Substring throw.
                    case 2: //YYMMDDtMM
                        year = Convert.ToInt32(dateText.ToString().Substring(0, 2));

                        if (year < 70) year += 2000; else year += 1900;
                        month = Convert.ToInt32(dateText.ToString().Substring(2, 2));
                        day = Convert.ToInt32(dateText.ToString().Substring(4, 2));
                        hour = Convert.ToInt32(dateText.ToString().Substring(6, 2));
                        min = Convert.ToInt32(dateText.ToString().Substring(8, 2));
                        break;
                    case 3: //YYMMDDtmmss
                        year = Convert.ToInt32(dateText.ToString().Substring(0, 2));

                        if (year < 70) year += 2000; else year += 1900;
                        month = Convert.ToInt32(dateText.ToString().Substring(2, 2));
                        day = Convert.ToInt32(dateText.ToString().Substring(4, 2));
                        hour = Convert.ToInt32(dateText.ToString().Substring(6, 2));
                        min = Convert.ToInt32(dateText.ToString().Substring(8, 2));
                        second = Convert.ToInt32(dateText.ToString().Substring(10, 2));
                        break;
                    // Type 4 carries a four-digit year, so the 70 pivot does not apply; for
                    // example "20040315123045" gives 2004-03-15 12:30:45.
                    case 4: //YYYYMMDDtMMSS
                        year = Convert.ToInt32(dateText.ToString().Substring(0, 4));
                        month = Convert.ToInt32(dateText.ToString().Substring(4, 2));
                        day = Convert.ToInt32(dateText.ToString().Substring(6, 2));
                        hour = Convert.ToInt32(dateText.ToString().Substring(8, 2));
                        min = Convert.ToInt32(dateText.ToString().Substring(10, 2));
                        second = Convert.ToInt32(dateText.ToString().Substring(12, 2));
                        break;
                }
                // An impossible date such as month 13 makes the DateTime constructor throw;
                // nothing here catches it.
                tmp_FileDate = new DateTime(year, month, day, hour, min, second);
            }
            else
            {
                tmp_FileDate = DateTime.MinValue;
            }
            
            return tmp_FileDate;
        }
        #endregion Apt Methods

        #region APU, APF methods

        #region SSTE & entspecifik metoder
        /// <summary>
        /// Returns all sste
        /// </summary>
        /// <returns>An array of the SSTE of the StanFord file</returns>
        public string[] GetSSTE()
        {
            // When variable 121 has type 2 records, those are returned in preference to type 1.
            if(IsSSTE())
            {
                return GetStanfordVar("121", "2", SplitType.LF);
            }
            // Index 0 of the result holds the text left after the key on the first line, so real
            // entries start at index 1.
            return GetStanfordVar("121", "1", SplitType.LF);    
        }

        /// <summary>
        /// Returns all str unique sste
        /// </summary>
        /// <returns>An array of the SSTE of the StanFord file</returns>
        public string[] GetSSTEUnique()
        {
            // MakeUnique reads from index 1, so the empty result of a missing record, which has
            // only index 0, throws.
            return MakeUnique(this.GetSSTE());
        }

        public bool IsSSTE()
        {
            // Length > 1 means the LF lookup found at least one line of type 2 values.
            if(GetStanfordVar("121", "2", SplitType.LF).Length>1)
            {
                return true;
            }
            return false;
        }
        #endregion
        
        #region Sortiments Tables
        /// <summary>
        /// Gets The Assortment tabel with SSTE qualities and volumes 
        ///    with trade and fub volumes added.
        /// </summary>
        /// <returns>
        /// An array containing SSTE, trade volume and fub volume
        /// </returns>
        public Array GetAssortmentSSTE()
        {
            
            // The type 1 list is read even when GetSSTE returned type 2, so column 1 and column 2
            // can hold different codes for the same row.
            string[] SSTE = this.GetStanfordVar("121", "1", SplitType.LF);
            string[] SSTEHelt = this.GetSSTE();
            string[] Quality = this.GetStanfordVar("120", "1", SplitType.LF);
            // Tokens 2 and on of variable 116 are counts; each one tells how many following
            // entries share one quality name.
            string[] varlden = this.GetStanfordVar("116", "1", SplitType.SPACE);
            int r=1;

            // The table has one row per entry after index 0 of the type 1 list; if the counts in
            // 116 add up to more than that, SetValue throws.
            Array SSTEQuality = Array.CreateInstance(typeof(System.String), SSTE.Length - 1, 3);
            
            for (int i=2; i<varlden.Length; i++)
            {
             
                for (int j=1; j<= Convert.ToInt32(varlden[i].ToString());j++)
                {
                    // The quality name index is i-1 because 116 values start at index 2 while the
                    // LF list of 120 starts at index 1.
                    SSTEQuality.SetValue(Quality[i-1].ToString(), r-1, 0);
                    SSTEQuality.SetValue(SSTEHelt[r].ToString(), r-1, 1);
                    SSTEQuality.SetValue(SSTE[r].ToString(), r-1, 2);
                    r++;
                }

            }
            
            return SSTEQuality;
        }

        /// <summary>
        /// Every Prd element is parsed by replacing Stanford in turn, so after the call this object
        /// holds the last document of Prd and not the one it was built from.
        /// </summary>
        public Array GetStockNotaFrekvens(string[] Prd)
        {
            Array StockNotaFrek = Array.CreateInstance(typeof(System.Array), Prd.Length);
            Array varlden = Array.CreateInstance(typeof(System.Array), Prd.Length);

            int MaxSubStock = 0;

            for (int a=0; a<Prd.Length; a++)
            {
                Stanford = Prd[a].ToString().Split('~');
                StockNotaFrek.SetValue(GetStockNotaFrekvens(), a);
                string[] tmp_Varlden = GetStanfordVar("116", "1", SplitType.SPACE);
                varlden.SetValue(tmp_Varlden, a);
            }

            // Lengthvarlden is computed but not read.
            int Lengthvarlden = ((string[])varlden.GetValue(0)).Length; // en viss längd - två först tecken 116 1
            // One slot is kept per value of variable 116 in the first document; the later
            // documents are expected to have the same count of values.
            int[] MinMaxVarlden = new int[((string[])varlden.GetValue(0)).Length - 2];

            for (int i = 0; i < Prd.Length; i++)
            {
                string[] temp1 = (string[])varlden.GetValue(i);

                // Each slot keeps the largest count of that slot seen so far. For counts 2 then 3,
                // the first pass adds 2 and the second adds 3-2=1, so the slot ends at 3, as
                // MaxSubStock adds 2+1=3.
                for (int j = 2; j < ((string[])varlden.GetValue(i)).Length; j++)
                {
                    int temp2= Convert.ToInt32(temp1[j].ToString()) - MinMaxVarlden[j - 2];

                    //hämta stockens/delstockens varlden minus tidigare stockars/delstockars max
                    if (temp2 > 0)
                    {
                        MinMaxVarlden[j-2] += temp2;
                        MaxSubStock += temp2;
                    }
                }
            }

            // The result holds MaxSubStock matrices, laid out as consecutive runs, one run per 116
            // slot.
            Array SumStockNotaFrekvens = Array.CreateInstance(typeof(System.Array), MaxSubStock);

            for (int a = 0; a < Prd.Length; a++)
            {
                int tmp3 = 0,k=0;
                //temp１ - varlden
                string[] temp1 = (string[])varlden.GetValue(a);
                //temp2 - stockfrekvens för den specifika stocken
                Array temp2 = (Array)StockNotaFrek.GetValue(a);

                for (int j = 2; j < ((string[])varlden.GetValue(a)).Length; j++)
                {
                    // tmp3 starts the run of output slots that belongs to 116 value j; a document
                    // fills the first varlan of them, its own count.
                    if(Convert.ToInt32(temp1[j].ToString())>0)
                    {
                        int varlan = Convert.ToInt32(temp1[j].ToString());
                        for (int i = tmp3; i < tmp3 + varlan; i++)
                        {
                             // The first document to reach a slot stores its matrix there; later
                             // documents add into it cell by cell.
                             if (SumStockNotaFrekvens.GetValue(i)==null)
                             {
                                 SumStockNotaFrekvens.SetValue(temp2.GetValue(k), i);
                                 k++;
                             }
                             else
                             { 

                                 // The matrix stored first is changed in place, so the array
                                 // returned for that document also shows the sums.
                                 string[,] array1 = (string[,])SumStockNotaFrekvens.GetValue(i);
                                 string[,] array2 = (string[,])temp2.GetValue(k);

                                 // Row 0 and column 0 hold labels and class limits, so the sum
                                 // starts at 1.
                                 for (int l=1; l<=array1.GetUpperBound(0);l++)
                                 {
                                     for (int m=1; m<=array1.GetUpperBound(1); m++)
                                     {
                                         // Convert.ToInt32 throws on an empty or non-numeric
                                         // frequency cell.
                                         int tmp = Convert.ToInt32(array1[l,m].ToString()) + Convert.ToInt32(array2[l,m].ToString());
                                         array1[l,m] = tmp.ToString();
                                     }
                                 }


                                 k++;

                                 SumStockNotaFrekvens.SetValue(array1,i);
                             }
                        }
                       
                    }
                    tmp3 += MinMaxVarlden[j-2]; 
                }

            }
            return SumStockNotaFrekvens;
        }


        /// <summary>
        /// Builds one matrix per assortment: row 0 holds diameter classes, column 0 holds length
        /// classes, and cell [0,0] holds the label "code(full code)-quality".
        /// </summary>
        public Array GetStockNotaFrekvens()
        {
            string[] varlden = GetStanfordVar("116", "1", SplitType.SPACE);
            // GetNumDiams drops empty tokens, so indexes i+2 line up with the 116 and 118 values
            // only while the 117 record has no double spaces.
            string[] diam = GetNumDiams();
            string[] langd = GetStanfordVar("118", "1", SplitType.SPACE);
            Array sste = GetAssortmentSSTE();
            string[] diamklasser = GetStanfordVar("131", "1", SplitType.SPACE);
            string[] langdklasser = GetStanfordVar("132", "1", SplitType.SPACE);
            string[] frekvens = GetStanfordVar("201", "1", SplitType.SPACE);
            // start_stock and start_varlde both begin at 1, so reads in 131 and 132 skip index 0
            // (the variable number) and index 1 (the type) for the first assortment.
            int start_stock = 1;
            int start_varlde = 1;
            // Frequencies start at index 2 of variable 201 and are read in order, row by row,
            // across every matrix.
            int start_frekvens = 2;

            Array sum_NFV = System.Array.CreateInstance(typeof(Array), sste.GetUpperBound(0) + 1);
            for (int i = 0; i <= sste.GetUpperBound(0); i++)
            {
                // The extra row and column leave room for the class headings.
                string[,] temp = new string[Convert.ToInt32(langd[i + 2].ToString()) + 1, Convert.ToInt32(diam[i + 2].ToString()) + 1];
                temp[0, 0] = sste.GetValue(i,2)?.ToString()+ '(' + sste.GetValue(i,1)?.ToString() + ")-" + sste.GetValue(i,0)?.ToString();
                int start_varlde_help = start_stock;
                for (int j=1; j<= Convert.ToInt32(diam[i+2].ToString());j++)
                {
                    temp[0, j] = diamklasser[j + start_varlde_help].ToString();
                    start_stock++;
                }
                // The extra step skips one more token of 131 after each assortment's diameter
                // classes, so each block of classes is taken to be followed by one separating
                // value.
                start_stock++;
                int start_varlde_help2 = start_varlde;
                for (int j = 1; j <= Convert.ToInt32(langd[i + 2].ToString()); j++)
                {
                    temp[j, 0] = langdklasser[j + start_varlde_help2].ToString();
                    for (int k = 1; k <=temp.GetUpperBound(1); k++)
                    {
                        // Variable 201 must hold exactly length-count times diameter-count values
                        // per assortment, in row order; a shortage throws
                        // IndexOutOfRangeException.
                        temp[j, k] = frekvens[start_frekvens].ToString();
                        start_frekvens++;
                    }
                    start_varlde++;
                }
                // The same skip of one extra token applies to the length classes in 132.
                start_varlde++;
                sum_NFV.SetValue(temp, i);
            }
            return sum_NFV;
        }

        public Array GetStockNotaFrekvensOld(string[] Prd)
        {
            // Class headings come from the first document only; the frequencies are summed over
            // all of Prd, so every document has to share the same class layout.
            Stanford = Prd[0].ToString().Split('~');
            string[] varlden = GetStanfordVar("116", "1", SplitType.SPACE);
            string[] diam = GetNumDiams();
            string[] langd = GetStanfordVar("118", "1", SplitType.SPACE);
            Array sste = GetAssortmentSSTE();
            string[] diamklasser = GetStanfordVar("131", "1", SplitType.SPACE);
            string[] langdklasser = GetStanfordVar("132", "1", SplitType.SPACE);

            // The summed array has the key tokens already removed, so it is read from index 0.
            int[] sum = SumStockNotor(Prd);

            int start_stock = 1;
            int start_varlde = 1;
            int start_frekvens = 0;

            Array sum_NFV = System.Array.CreateInstance(typeof(Array), sste.GetUpperBound(0) + 1);
            for (int i = 0; i <= sste.GetUpperBound(0); i++)
            {
                string[,] temp = new string[Convert.ToInt32(langd[i + 2].ToString()) + 1, Convert.ToInt32(diam[i + 2].ToString()) + 1];
                temp[0, 0] = sste.GetValue(i, 2)?.ToString() + '(' + sste.GetValue(i, 1)?.ToString() + ")-" + sste.GetValue(i, 0)?.ToString();
                int start_varlde_help = start_stock;
                for (int j = 1; j <= Convert.ToInt32(diam[i + 2].ToString()); j++)
                {
                    temp[0, j] = diamklasser[j + start_varlde_help].ToString();
                    start_stock++;
                }
                start_stock++;
                int start_varlde_help2 = start_varlde;
                for (int j = 1; j <= Convert.ToInt32(langd[i + 2].ToString()); j++)
                {
                    temp[j, 0] = langdklasser[j + start_varlde_help2].ToString();
                    for (int k = 1; k <= temp.GetUpperBound(1); k++)
                    {
                        temp[j, k] = sum[start_frekvens].ToString();
                        start_frekvens++;
                    }
                    start_varlde++;
                }
                start_varlde++;
                sum_NFV.SetValue(temp, i);
            }
            return sum_NFV;
        }
        /// <summary>
        /// Gets The Assortment tabel with SSTE qualities and volumes 
        ///    with trade and fub volumes added.
        /// </summary>
        /// <returns>
        /// An array containing SSTE, trade volume and fub volume
        /// </returns>
        public Array GetSortimentVoymVarde()
        {
            string[] SSTE = this.GetSSTE();
            // Column 0 holds the code, 1 the trade volume, 2 the fub volume, 3 the value and 4 the
            // receiving site, left empty here; every row is filled from the volume lists, which
            // must be no longer than the code list.
            Array SSTEVolymVarde = Array.CreateInstance(typeof(System.String), SSTE.Length - 1, 5);

            for (int i = 1; i < SSTE.Length; i++)
            {
                SSTEVolymVarde.SetValue(SSTE[i].ToString(), i - 1, 0);
            }

            Array tradeVolumes = this.GetTradeVolumes();
            Array fubVolumes = this.GetFubVolumes();
            Array varde = this.GetVarde();

            for (int i = 0; i < tradeVolumes.Length; i++)
            {
                SSTEVolymVarde.SetValue(tradeVolumes.GetValue(i), i, 1);
                SSTEVolymVarde.SetValue(fubVolumes.GetValue(i), i, 2);
                SSTEVolymVarde.SetValue(varde.GetValue(i), i, 3);
            }
            // Column 4 is never set here, so SumVolumes gives an empty receiving site.
            return this.SumVolumes(SSTEVolymVarde);
        }
        public Array GetSortimentVolymVardeMottagningsplats()
        {
            string[] SSTE = this.GetSSTE();
            Array SSTEVolymVarde = Array.CreateInstance(typeof(System.String), SSTE.Length - 1, 5);

            for (int i = 1; i < SSTE.Length; i++)
            {
                SSTEVolymVarde.SetValue(SSTE[i].ToString(), i - 1, 0);
            }

            Array tradeVolumes = this.GetTradeVolumes();
            Array fubVolumes = this.GetFubVolumes();
            Array varde = this.GetVarde();
            Array mottagnings = this.GetMottagningsplats();

            for (int i = 0; i < tradeVolumes.Length; i++)
            {
                SSTEVolymVarde.SetValue(tradeVolumes.GetValue(i), i, 1);
                SSTEVolymVarde.SetValue(fubVolumes.GetValue(i), i, 2);
                SSTEVolymVarde.SetValue(varde.GetValue(i), i, 3);
                // When there are fewer receiving sites than volume rows, the lookup goes out of
                // range and the row gets an empty receiving site.
                try
                {
                    SSTEVolymVarde.SetValue(mottagnings.GetValue(i), i, 4);
                }
                catch
                {
                    string empty = "";
                    SSTEVolymVarde.SetValue(empty, i, 4);
                }
            }
            return this.SumVolumes(SSTEVolymVarde);
        }

        public Array GetVolymSSTEMottagningsplats()
        {
            //SSTE
            string[] SSTEFull = this.GetSSTE();
            // Element 0 of the LF result holds the text after the key, so the list of codes starts
            // at index 1.
            string[] SSTERattad = new string[SSTEFull.Length - 1];
            for (int i = 1; i < SSTEFull.Length; i++)
            {
                SSTERattad[i - 1] = SSTEFull[i];
            }
            //Mottagningsplatser
            Array mottagning = this.GetMottagningsplats();
            //Handelsvolymer
            Array tradeVolumes = this.GetTradeVolumes();
            //FuB-Volymer
            Array fubVolumes = this.GetFubVolumes();
            //Värden
            Array varde = this.GetVarde();

            //Volym FUB som totalsumman då den inte finns i Stanford filen.
            int[] diameterAntal = this.GetStanfordVarInt("211", "2", SplitType.SPACE);
            if (diameterAntal == null)
            {
                // Without numeric tokens, the number of LF lines is used as the count; if the
                // record is missing entirely, diameterAntal is still null and the loop below
                // throws.
                var splited = this.GetStanfordVar("211", "2", SplitType.LF);
                if (splited != null)
                {
                    diameterAntal = new int[] { splited.Length };
                }
            }

            decimal[] volymer = new decimal[SSTERattad.Length];
            for (int volemCounter = 0; volemCounter < volymer.Length; volemCounter++)
            {
                // Fub values are read as consecutive blocks, diameterAntal[0] long each. With a
                // count of 3, assortment 2 adds fub values 6, 7 and 8.
                int idx = volemCounter * diameterAntal[0];
                for (int counter = 0; counter < diameterAntal[0]; counter++)
                {
                    volymer[volemCounter] += Convert.ToDecimal(fubVolumes.GetValue(idx + counter));
                }
            }

            var sammanstallningsLista = new System.Collections.Generic.List<SSTEMottagningsPlatsVolymHandelFub>();
            for (int sortiment = 0; sortiment < SSTERattad.Length; sortiment++)
            {
                SSTEMottagningsPlatsVolymHandelFub rad;
                var found = new System.Collections.Generic.List<SSTEMottagningsPlatsVolymHandelFub>();

                // Rows are keyed on the pair (code, receiving site); a repeated pair adds its
                // volumes and value into the row already in the list.
                found = sammanstallningsLista.FindAll(s => s.SSTE == SSTERattad[sortiment]);

                //Om den finns i sammanstallningslistan
                if (found.Count > 0)
                {
                    //Se om det finns någon rad som är samma SSTE som nuvarande och med samma mottagningsplats med.
                    rad = found.Find(s => s.mottagningsplats == (string)mottagning.GetValue(sortiment));
                    // Find returns a default struct with a null SSTE when nothing matches, so a
                    // null SSTE means the receiving site is new for this code.
                    if (rad.SSTE != null)
                    {
                        //Plusa på denna rad...
                        int idx = sammanstallningsLista.IndexOf(rad);
                        // The struct is copied out, changed and written back, because changing the
                        // list element directly would only change a copy.
                        var memRad = sammanstallningsLista[idx];
                        memRad.handelsVolym += Convert.ToDecimal(tradeVolumes.GetValue(sortiment));
                        memRad.fubVolym += Convert.ToDecimal(volymer.GetValue(sortiment));
                        // Convert.ToInt32 rounds a fractional value to the nearest even whole
                        // number and throws on text that is not a number.
                        memRad.varde += Convert.ToInt32(varde.GetValue(sortiment));
                        sammanstallningsLista[idx] = memRad;
                    }
                    else //Sortimentet ska läggas till i listan...
                    {
                        rad.SSTE = Convert.ToString(SSTERattad.GetValue(sortiment));
                        rad.mottagningsplats = Convert.ToString(mottagning.GetValue(sortiment));
                        rad.handelsVolym = Convert.ToDecimal(tradeVolumes.GetValue(sortiment));
                        rad.fubVolym = Convert.ToDecimal(volymer.GetValue(sortiment));
                        rad.varde = Convert.ToInt32(varde.GetValue(sortiment));
                        sammanstallningsLista.Add(rad);
                    }
                }
                else //Sortimentet ska läggas till i listan...
                {
                    rad.SSTE = Convert.ToString(SSTERattad.GetValue(sortiment));
                    // Missing receiving sites make GetValue throw here; unlike
                    // GetSortimentVolymVardeMottagningsplats, this method does not catch it.
                    rad.mottagningsplats = Convert.ToString(mottagning.GetValue(sortiment));
                    rad.handelsVolym = Convert.ToDecimal(tradeVolumes.GetValue(sortiment));
                    rad.fubVolym = Convert.ToDecimal(volymer.GetValue(sortiment));
                    rad.varde = Convert.ToInt32(varde.GetValue(sortiment));
                    sammanstallningsLista.Add(rad);
                }
            }

            var retVal = Array.CreateInstance(typeof(System.String), sammanstallningsLista.Count, 5);
            for (var idx = 0; idx < sammanstallningsLista.Count; idx++)
            {
                retVal.SetValue(Convert.ToString(sammanstallningsLista[idx].SSTE), idx, 0);
                retVal.SetValue(Convert.ToString(sammanstallningsLista[idx].handelsVolym), idx, 1);
                retVal.SetValue(Convert.ToString(sammanstallningsLista[idx].fubVolym), idx, 2);
                retVal.SetValue(Convert.ToString(sammanstallningsLista[idx].varde), idx, 3);
                retVal.SetValue(Convert.ToString(sammanstallningsLista[idx].mottagningsplats), idx, 4);
            }

            return retVal;
        }

        private Array GetMottagningsplats()
        {
            // The first LF line of 32/2 is skipped; receiving sites start at index 1, one per
            // assortment, in the same order as the codes.
            string[] mottagning = this.GetStanfordVar("32", "2", SplitType.LF);
            Array mottaVart;
            // A missing record gives an empty array instead of a negative length.
            if (mottagning.Length < 2)
                mottaVart = Array.CreateInstance(typeof(System.String), 0);
            else
                mottaVart = Array.CreateInstance(typeof(System.String), mottagning.Length - 1);

            for (int i = 1; i < mottagning.Length; i++)
            {
                mottaVart.SetValue(mottagning[i].ToString(), i - 1);
            }

            return mottaVart;

        }

        public Array GetTrslSSTESortimentVoymVardeOld(string[] Prd)
        {

            // The layout of the codes comes from the first document, while volumes and values are
            // summed over every Prd document.
            Stanford = Prd[0].ToString().Split('~');

            Array SSTE = this.GetAssortmentSSTE();
            Array sortiment = Array.CreateInstance(typeof(System.String), SSTE.GetUpperBound(0) + 1, 6);
            decimal[,] sumSortiment = SumSortiment(Prd);

            for (int i=0; i<=SSTE.GetUpperBound(0); i++)
            {
                sortiment.SetValue(SSTE.GetValue(i, 0), i, 0);
                sortiment.SetValue(SSTE.GetValue(i, 1), i, 1);
                sortiment.SetValue(SSTE.GetValue(i, 2), i, 2);
                sortiment.SetValue(sumSortiment.GetValue(i, 0).ToString(), i, 3);
                sortiment.SetValue(sumSortiment.GetValue(i, 1).ToString(), i, 4);
                sortiment.SetValue(sumSortiment.GetValue(i, 2).ToString(), i, 5);
                
            }

            return sortiment;
        }

        /// <summary>
        /// Merges the tables of several documents the same way as the frequency overload: rows are
        /// laid out by 116 slot, columns 0 to 2 come from the first document that fills a row, and
        /// columns 3 to 5 are summed.
        /// </summary>
        public Array GetTrslSSTESortimentVoymVarde(string[] Prd)
        {
            
            Array StockNotaFrek = Array.CreateInstance(typeof(System.Array), Prd.Length);
            Array varlden = Array.CreateInstance(typeof(System.Array), Prd.Length);

            int MaxSubStock = 0;

            for (int a = 0; a < Prd.Length; a++)
            {
                Stanford = Prd[a].ToString().Split('~');
                
                var tmp_Sste = GetTrslSSTESortimentVoymVarde();
                StockNotaFrek.SetValue(tmp_Sste, a);
                string[] tmp_Varlden = GetStanfordVar("116", "1", SplitType.SPACE);
                varlden.SetValue(tmp_Varlden, a);
            }

            int Lengthvarlden = ((string[])varlden.GetValue(0)).Length; // en viss längd - två först tecken 116 1
            int[] MinMaxVarlden = new int[((string[])varlden.GetValue(0)).Length - 2];

            for (int i = 0; i < Prd.Length; i++)
            {
                string[] temp1 = (string[])varlden.GetValue(i);

                for (int j = 2; j < ((string[])varlden.GetValue(i)).Length; j++)
                {
                    int temp2= Convert.ToInt32(temp1[j].ToString()) - MinMaxVarlden[j - 2];

                    //hämta stockens/delstockens varlden minus tidigare stockars/delstockars max
                    if (temp2 > 0)
                    {
                        MinMaxVarlden[j-2] += temp2;
                        MaxSubStock += temp2;
                    }
                }
            }

            // Six columns match the table built by GetTrslSSTESortimentVoymVarde: quality, full
            // code, code, trade volume, fub volume and value.
            Array SumStockNotaFrekvens = Array.CreateInstance(typeof(System.String), MaxSubStock, 6);

            for (int a = 0; a < Prd.Length; a++)
            {
                int tmp3 = 0,k=0;
                //temp１ - varlden
                string[] temp1 = (string[])varlden.GetValue(a);
                //temp2 - stockfrekvens för den specifika stocken
                Array temp2 = (Array)StockNotaFrek.GetValue(a);

                for (int j = 2; j < ((string[])varlden.GetValue(a)).Length; j++)
                {
                    if(Convert.ToInt32(temp1[j].ToString())>0)
                    {
                        int varlan = Convert.ToInt32(temp1[j].ToString());
                        for (int i = tmp3; i < tmp3 + varlan; i++)
                        {
                             if (SumStockNotaFrekvens.GetValue(i,0)==null)
                             {
                                 for (int l=0; l<=SumStockNotaFrekvens.GetUpperBound(1);l++)
                                     SumStockNotaFrekvens.SetValue(temp2.GetValue(k,l), i,l);
                                 k++;
                             }
                             else
                             { 

                                 // Only columns 3 to 5, the numbers, are added; the labels from
                                 // the first document are kept.
                                 for (int l = 3; l <= SumStockNotaFrekvens.GetUpperBound(1); l++)
                                 {
                                     // The stored values are decimal text; Convert.ToDecimal
                                     // follows the current culture, so the decimal separator in
                                     // the file has to match it.
                                     decimal tmp = Convert.ToDecimal(SumStockNotaFrekvens.GetValue(i, l).ToString()) + Convert.ToDecimal(temp2.GetValue(k, l).ToString());
                                     SumStockNotaFrekvens.SetValue(tmp.ToString(), i, l);
                                 }
                                 k++;

                             }
                        }
                       
                    }
                    tmp3 += MinMaxVarlden[j-2]; 
                }

            }
            return SumStockNotaFrekvens;
        }

        /// <summary>
        /// Gets The Assortment tabel with SSTE qualities and volumes 
        ///    with trade and fub volumes added.
        /// </summary>
        /// <returns>
        /// An array containing SSTE, trade volume and fub volume
        /// </returns>
        public Array GetTrslSSTESortimentVoymVarde()
        {

            Array SSTE = this.GetAssortmentSSTE();
            // Each row pairs the quality, full code and code with the volumes and value at the
            // same position; the volume lists must be at least as long as the code table.
            Array sortiment = Array.CreateInstance(typeof(System.String), SSTE.GetUpperBound(0) + 1, 6);
            Array tradeVolymes = this.GetTradeVolumes();
            Array fubVolymes = this.GetFubVolumes();
            Array varde = this.GetVarde();

            for (int i = 0; i <= SSTE.GetUpperBound(0); i++)
            {
                sortiment.SetValue(SSTE.GetValue(i, 0), i, 0);
                sortiment.SetValue(SSTE.GetValue(i, 1), i, 1);
                sortiment.SetValue(SSTE.GetValue(i, 2), i, 2);
                sortiment.SetValue(tradeVolymes.GetValue(i), i, 3);
                sortiment.SetValue(fubVolymes.GetValue(i), i, 4);
                sortiment.SetValue(varde.GetValue(i), i, 5);
            }

            return sortiment;
        }

        #endregion Sortiments Tables
        
        #region Diam


        /// <summary>
        /// Builds one row per tree, or one placeholder row for a line with no trees. Column 0 holds
        /// the line number from 1, 1 the species, 2 the diameter class, 3 the diameter, 4 the stem
        /// number of the first type "50" entry, and 5 the 657 value.
        /// </summary>
        public Array GetDiam()
        {
            //Antal linjer
            int linjer = GetNumOfPlots();

            //Trädslagskod
            string[] trslKod = this.GetPlots();

            //Antal träd per linje
            string[] antalTradPerLinje = GetStanfordVar("222", "3", SplitType.SPACE);

            //"Diamklasskod"?
            string[] diamklassKod = this.GetStanfordVar("652", "1", SplitType.SPACE);

            //Diameter
            string[] diameter = GetStanfordVar("653", "1", SplitType.SPACE);

            //Munker
            string[] antalMunkar = GetStanfordVar("654", "1", SplitType.SPACE);

            string[] specMunkTyp = GetStanfordVar("655", "1", SplitType.SPACE);

            //Stamnr/Munknr
            string[] stamNrMunkNr = GetStanfordVar("656", "1", SplitType.SPACE);

            string[] data657 = GetStanfordVar("657", "1", SplitType.SPACE);

            // Lines with zero trees count as one row, so the table size matches the placeholder
            // rows written below.
            Int32 antelRader = this.GetTreeRecords(antalTradPerLinje);

            int raderIdx = 0;

            // Tree data of 652, 653, 654 and 657 is read in sequence across all lines, starting
            // after the two key tokens.
            int trdKodIdx = 2;

            // munkIdx moves through 655 and 656 by the count in 654 for each tree, whether or not
            // a type "50" entry is found.
            int munkIdx = 2;

            Array diamKlass = Array.CreateInstance(typeof(System.String),  antelRader, 6);
            for (int i = 2; i < antalTradPerLinje.Length; i++)
            {
                //Antal trad för linjen är 0
                if (antalTradPerLinje[i].ToString().Trim() == "0")
                {
                    var tmp = (i - 2);
                    tmp++;
                    diamKlass.SetValue(tmp.ToString(), raderIdx, 0);
                    diamKlass.SetValue(trslKod[i].ToString(), raderIdx, 1);
                    diamKlass.SetValue("0", raderIdx, 2);
                    diamKlass.SetValue("0", raderIdx, 3);
                    diamKlass.SetValue("0", raderIdx, 4);
                    diamKlass.SetValue("0", raderIdx, 5);
                    raderIdx++;
                    continue;
                }

                for (Int32 tradPerLinje = 1; tradPerLinje <= System.Convert.ToInt32(antalTradPerLinje[i].ToString()); tradPerLinje++)
                {
                    var tmp = (i - 2);
                    tmp++;
                    diamKlass.SetValue(tmp.ToString(), raderIdx, 0);
                    diamKlass.SetValue(trslKod[i].ToString(), raderIdx, 1);
                    diamKlass.SetValue(diamklassKod[trdKodIdx], raderIdx, 2);
                    diamKlass.SetValue(diameter[trdKodIdx], raderIdx, 3);
                    if (antalMunkar[trdKodIdx].ToString().Trim() == "0")
                    {
                        diamKlass.SetValue("0", raderIdx, 4);
                    }
                    else
                    {
                        var stopIdx = int.Parse(antalMunkar[trdKodIdx]);
                        bool foundMunk = false;
                        for (int idx = munkIdx; idx < munkIdx + stopIdx; idx++)
                        {
                            if (specMunkTyp[idx].ToString() == "50")
                            {
                                diamKlass.SetValue(stamNrMunkNr[idx].ToString(), raderIdx, 4);
                                foundMunk = true;
                                break;
                            }
                        }
                        if (foundMunk == false)
                            diamKlass.SetValue("0", raderIdx, 4);

                        munkIdx += stopIdx;
                    }

                    // 657 is optional; where it is missing or short, column 5 stays null.
                    if (data657.Length > trdKodIdx)
                    {
                        diamKlass.SetValue(data657[trdKodIdx], raderIdx, 5);
                    }
                    trdKodIdx++;
                    raderIdx++;
                }

            }
            return diamKlass;
        }

        #endregion Diam

        #region APQ

        /// <summary>
        /// Gets The APQ data. NOT FU FILES
        /// </summary>
        /// <returns>
        /// An array containing SSTE and apt qualities
        /// </returns>
        public Array GetAptQualities()
        {
            string[] aptQuall = this.GetStanfordVar("141", "1", SplitType.SPACE);
            string[] varlden = this.GetStanfordVar("116", "1", SplitType.SPACE);
            //First line is junk, second usually the numbers.
            string[] SSTE = this.GetStanfordVar("120", "3", SplitType.LF);

            int orValue = 0;
            int Lengthvarlden = 0;
            
            // One row per LF line of 120/3 after the first; the first line holds the text after
            // the key.
            Array aptQualityList = Array.CreateInstance(typeof(System.String), SSTE.Length-1, 2);
            int start = 0;
            for (int i = 1; i < SSTE.Length; i++)
            {
                // varlden[i+1] takes the 116 counts from index 2 on, one per quality line.
                Lengthvarlden = Convert.ToInt32(varlden[i+1].ToString());
                start += Lengthvarlden;
                orValue = 0;
                // The loop walks back from start over Lengthvarlden values, the values of this
                // group only.
                for (int j = start; j > start-Lengthvarlden; j--)
                {
                    orValue |= Convert.ToInt32(aptQuall[j + 1].ToString());
                    // The OR stops early at 255, the value with all eight low bits set, because
                    // more bits cannot be added.
                    if (orValue == 255)
                        break;
                }
                aptQualityList.SetValue(SSTE[i].ToString(), i-1, 0);
                aptQualityList.SetValue(orValue.ToString(), i-1, 1);
            }
            return aptQualityList;
        }

        #endregion APQ
        
        #region STM

        public Array GetStmQualities()
        {
            int orValue = 0;
            string[] varlden;
            Array sste = (Array)Array.CreateInstance(typeof(System.String), 1, 2);
            // The last element is skipped, like the trailing element after the final '~'.
            for (int i = 0; i < Stanford.Length - 1; i++)
            {
                // A record shorter than five characters makes Substring throw.
                if (Stanford[i].Substring(0, 3) == "110" && Stanford[i].Substring(4, 1) == "1")
                {
                    varlden = Stanford[i].ToString().Split(' ');
                    sste.SetValue(varlden[2].ToString(), 0, 0);
                }
                if (Stanford[i].Substring(0, 3) == "276" && Stanford[i].Substring(4, 1) == "1")
                {
                    string[] aptQuall = Stanford[i].ToString().Split(' ');
                    for (int j = 2; j < aptQuall.Length; j++)
                    {
                        orValue |= Convert.ToInt32(aptQuall[j].ToString());
                    }
                    // The OR keeps growing over every 276 type 1 record and stops scanning once it
                    // reaches 255.
                    if (orValue == 255)
                        break;
                }

            }
            sste.SetValue(orValue.ToString(), 0, 1);
            return sste;
        }
        #endregion STM
        #endregion APU, APF methods

        #region STX methods
        #region Calculation Methods
        /// <summary>
        /// Gets the diameters. Help method.
        /// </summary>
        /// <returns>
        /// An array empty diameter rows contains "0"
        /// </returns>
        string[] GetNumDiams()
        {
            string[] varlden = this.GetStanfordVar("117", "1", SplitType.SPACE);
            int NumberOfDiam = 0;
            for (int i = 0; i < varlden.Length; i++)
            {
                // Empty tokens from repeated spaces are dropped, so the result is shorter than the
                // raw split when the line has double spaces.
                if (varlden[i].ToString() != "")
                    NumberOfDiam++;
            }
            string[] diams = new string[NumberOfDiam];
            int j = 0;
            for (int i = 0; i < varlden.Length; i++)
            {
                if (varlden[i].ToString() != "")
                {
                    diams[j] = varlden[i].ToString();
                    j++;
                }
            }
            return diams;
        }

        /// <summary>
        /// Sums frequency data at substock level
        /// </summary>
        /// <returns>
        /// An array containing sum of frequencies in all diameter/length combinations in substocks
        /// </returns>
        int[] SumStockNotor()
        {
            string[] frek = this.GetStanfordVar("201", "1", SplitType.SPACE);
            // The two key tokens are dropped, so sum[0] is the first frequency.
            int[] sum = new int[frek.Length - 2];

            for (int i = 0; i < sum.Length; i++)
            {
                sum[i] += Convert.ToInt32(frek[i + 2].ToString());
            }

            return sum;
        }

        /// <summary>
        /// Sums all frequency data for all substocks.
        /// </summary>
        /// <returns>
        /// An array containing sum of frequencies in all diameter/length combinations in all substocks
        /// </returns>
        int[] SumStockNotor(string[] prd)
        {
            Array sum = Array.CreateInstance(typeof(System.Array), prd.Length);
            for (int j = 0; j < prd.Length; j++)
            {
                Stanford = prd[j].ToString().Split('~');

                string[] frek = this.GetStanfordVar("201", "1", SplitType.SPACE);
                sum.SetValue(frek, j);
            }

            // The number of output cells comes from the first document; a shorter later document
            // throws.
            int[] sum2 = new int[((string[])sum.GetValue(0)).Length - 2];


            for (int i = 0; i < sum.Length; i++)
            {
                string[] temp1 = (string[])sum.GetValue(i);
                for (int j = 0; j < sum2.Length; j++)
                {
                    sum2[j] = sum2[j] + Convert.ToInt32(temp1[j + 2].ToString());
                }
            }

            return sum2;
        }

        /// <summary>
        /// Sums all Volume, Price and frequency data for all substocks.
        /// </summary>
        /// <returns>
        /// An array containing sum of Volumes, prices and frequencies in all sortiments summed for all substocks
        /// </returns>
        decimal[,] SumSortiment(string[] prd)
        {
            // Each row holds the trade, fub and value lists of one document.
            Array sum = Array.CreateInstance(typeof(System.Array), prd.Length, 3);
            for (int j = 0; j < prd.Length; j++)
            {
                Stanford = prd[j].ToString().Split('~');

                // The casts work because GetVolume and GetVarde create string arrays through
                // Array.CreateInstance.
                string[] tradeVol = (string[])this.GetTradeVolumes();
                string[] fubVol = (string[])this.GetFubVolumes();
                string[] varde = (string[])this.GetVarde();

                sum.SetValue(tradeVol, j, 0);
                sum.SetValue(fubVol, j, 1);
                sum.SetValue(varde, j, 2);
            }

            // The number of assortments comes from the first document.
            decimal[,] retSortiment = new decimal[((string[])sum.GetValue(0, 0)).Length, 3];


            for (int i = 0; i <= sum.GetUpperBound(0); i++)
            {
                string[] temp1 = (string[])sum.GetValue(i, 0);
                string[] temp2 = (string[])sum.GetValue(i, 1);
                string[] temp3 = (string[])sum.GetValue(i, 2);
                for (int j = 0; j <= retSortiment.GetUpperBound(0); j++)
                {
                    retSortiment[j, 0] = retSortiment[j, 0] + Convert.ToDecimal(temp1[j].ToString());
                    retSortiment[j, 1] = retSortiment[j, 1] + Convert.ToDecimal(temp2[j].ToString());
                    retSortiment[j, 2] = retSortiment[j, 2] + Convert.ToDecimal(temp3[j].ToString());
                }
            }

            return retSortiment;
        }


        /// <summary>
        /// Sums the volumes toghter and return a new Array with distinct SSTE and total volumes added
        /// </summary>
        /// <param name="sort">
        /// An Array as resurned from TradeVolumes
        /// </param>
        /// <returns>
        /// An array with distinct SSTE and Total volumes added.
        /// </returns>
        Array SumVolumes(Array sort)
        {
            StringBuilder Sorts = new StringBuilder();
            bool flag = false;
            int k = 0;
            // The first row with a positive trade volume seeds the list of keys; when there is
            // none, k stays 0 and row 0 becomes the key.
            for (int m = 0; m < sort.GetLength(0); m++)
            {
                if (Convert.ToDecimal(sort.GetValue(m, 1).ToString()) > 0)
                {
                    Sorts.Append(sort.GetValue(m, 0));
                    k = m + 1;
                    break;
                }
            }
            for (int i = k; i < sort.GetLength(0); i++)
            {
                flag = false;

                // Keys are kept as one ';'-joined string, so a code that contains ';' is split
                // into two keys.
                String[] tmp_Strings = Sorts.ToString().Split(';');

                foreach (String strng in tmp_Strings)
                {
                    // The test against "0" is exact text; a zero volume written as "0.0" still
                    // counts.
                    if (sort.GetValue(i, 0).ToString() == strng || sort.GetValue(i, 1).ToString() == "0")
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    Sorts.Append(";");
                    Sorts.Append(sort.GetValue(i, 0).ToString());
                }

            }

            string[] uniqueSorts = Sorts.ToString().Split(';');

            Array Sortiment = Array.CreateInstance(typeof(System.String), uniqueSorts.Length, 5);

            for (int j = 0; j < uniqueSorts.Length; j++)
            {
                decimal totVol = 0;
                decimal totFub = 0;
                decimal totVal = 0;
                string mottagningsplats = "";

                for (int row = 0; row < sort.GetLength(0); row++)
                {
                    if (uniqueSorts[j].ToString() == sort.GetValue(row, 0).ToString())
                    {
                        totVol += Convert.ToDecimal(sort.GetValue(row, 1).ToString());
                        totFub += Convert.ToDecimal(sort.GetValue(row, 2).ToString());
                        totVal += Convert.ToDecimal(sort.GetValue(row, 3).ToString());
                        // When a code occurs on several rows, the receiving site of the last
                        // matching row is kept.
                        mottagningsplats = Convert.ToString(sort.GetValue(row, 4));
                    }
                }
                Sortiment.SetValue(uniqueSorts[j].ToString(), j, 0);
                Sortiment.SetValue(totVol.ToString(), j, 1);
                Sortiment.SetValue(totFub.ToString(), j, 2);
                Sortiment.SetValue(totVal.ToString(), j, 3);
                Sortiment.SetValue(mottagningsplats, j, 4);
            }
            return Sortiment;
        }



        /// <summary>
        /// Gets the trade volumes for the sortiments
        /// </summary>
        /// <returns>
        /// An array consisting of sortimentkode and trade volume
        /// </returns>
        Array GetTradeVolumes()
        {
            return this.GetVolume("236", "1");
        }

        /// <summary>
        /// Sums the fub volumes for the sortiments
        /// </summary>
        /// <returns>
        /// An array consisting of sortimentkode and sum of fub volume
        /// </returns>
        Array GetFubVolumes()
        {
            // Type 10 of 236 is read as the fub volume.
            return this.GetVolume("236", "10");
        }

        Array GetVolume_236t1()
        {
            return this.GetVolume("236", "1");
        }

        Array GetVolume_202t1()
        {
            return this.GetVolume("202", "1");
        }

        Array GetVolume(string varnum, string type)
        {
            string[] Volymer = this.GetStanfordVar(varnum.ToString(), type.ToString(), SplitType.SPACE);
            // The second part is read from the variable number with "1" in front, for example 1236
            // for 236, and added as thousandths.
            string[] Decigrams = this.GetStanfordVar("1"+varnum.ToString().Trim(), type.ToString(), SplitType.SPACE); 
            Array TradeVolume = Array.CreateInstance(typeof(System.String), Volymer.Length - 2);
            for (int i = 2; i < Volymer.Length; i++)
            {
                Decimal temp = Convert.ToDecimal(Volymer[i].ToString());
                // The part array has to be at least as long as the volume array; a missing part
                // record makes Decigrams[i] throw.
                if (Convert.ToDecimal(Decigrams[i].ToString()) > 0)
                    temp = temp + Convert.ToDecimal(Decigrams[i].ToString()) / 1000;
                TradeVolume.SetValue(temp.ToString(), i - 2);
            }

            return TradeVolume;
        }

        Array GetVarde()
        {
            string[] Varde = this.GetStanfordVar("238", "2", SplitType.SPACE);
            Array RetVarde = Array.CreateInstance(typeof(System.String), Varde.Length - 2);
            for (int i = 2; i < Varde.Length; i++)
            {
                RetVarde.SetValue(Varde[i].ToString(), i - 2);
            }

            return RetVarde;
        }

        /// <summary>
        /// Reads number of plots, help method
        /// </summary>
        /// <returns>
        /// Array with numbers
        /// </returns>
        string[] GetPlots()
        {
            string[] trslKod = this.GetStanfordVar("671", "1", SplitType.SPACE);
            // A missing record has length 1, so the lookup then falls back to 670.
            if (trslKod.Length < 2)
                trslKod = this.GetStanfordVar("670", "1", SplitType.SPACE);

            return trslKod;
        }

        /// <summary>
        /// Sums number of trees in all rows
        /// </summary>
        /// <returns>
        /// Sum of trees
        /// </returns>
        int GetTreeRecords(string[] treesperplot)
        {
            int tradSum = 0;
            for (int i = 2; i < treesperplot.Length; i++)
            {
                // A line with 0 trees or fewer counts as one row, which matches the placeholder
                // row in GetDiam.
                if (Convert.ToInt32(treesperplot[i].ToString()) < 1)
                {
                    tradSum++;
                }
                else
                {
                    tradSum += Convert.ToInt32(treesperplot[i].ToString());
                }
            }
            return tradSum;
        }

        /// <summary>
        /// Returns number of rows(plots)
        /// </summary>
        /// <returns>
        /// Number of rows
        /// </returns>
        int GetNumOfPlots()
        {
            string[] linjer = this.GetStanfordVar("651", "1", SplitType.SPACE);
            // The "0" prefix lets an empty token parse as 0.
            return System.Convert.ToInt32("0" + linjer[2].ToString());
        }

        /// <summary>
        /// Make a string array unique
        /// </summary>
        /// <param name="Ptype">
        /// string array to be used
        /// </param>
        /// <returns>
        /// A unique array
        /// </returns>
        string[] MakeUnique(string[] Ptype)
        {
            StringBuilder Types = new StringBuilder();
            bool flag = false;
            // Entry 0 is skipped as the text after the key; entry 1 starts the list, and order is
            // kept by first occurrence.
            Types.Append(Ptype[1].ToString());
            for (int i = 2; i < Ptype.Length; i++)
            {
                flag = false;
                string[] tmp_AllTypes = Types.ToString().Split(';');

                foreach (string oneType in tmp_AllTypes)
                {
                    if (Ptype[i].ToString() == oneType.ToString())
                    {
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    Types.Append(";");
                    Types.Append(Ptype[i].ToString());
                }
            }
            return Types.ToString().Split(';');
        }
        #endregion Calc Methods
        #region General
        /// <summary>
        /// Gets the string as an array of strings. Each string contains the char
        /// sequence between the split char. If Space is used , in a line only the
        /// values , sort after " " , are returned and not the type. If the value 
        /// handled should be returned use SplitType at LF.
        /// </summary>
        /// <param name="varnum">
        /// Variable number to get value from.
        /// </param>
        /// <param name="type">
        /// Type of value ex. frequency , volume etc.
        /// </param>
        /// <param name="split">
        /// split different values in the variabel string , LF for variabel number and type separation or 
        /// space for separation of values and type in values.
        /// </param>
        /// <returns>
        /// An array of strings depending on splittype. Only strings.
        /// </returns>
        private string[] GetStanfordVar(string varnum, string type, SplitType split)
        {
            return this.GetStanfordVar(varnum, type, split, false);
        }

        private int[] GetStanfordVarInt(string varnum, string type, SplitType split)
        {
            string[] res = this.GetStanfordVar(varnum, type, split, false);
            // SPACE results carry the variable number and the type in elements 0 and 1, so the
            // integer count is two less than the token count; null means the record is missing or
            // has no values.
            int stop = res.Length - 2;
            if (stop < 1)
                return null;
            int[] ints = new int[stop];
            for (int index = 0; index < stop; index++)
            {
                // int.Parse throws on any token that is not an integer, including the empty token
                // that two adjacent spaces produce.
                ints[index] = int.Parse(res[index + 2]);
            }
            return ints;
        }

        /// <summary>
        /// Gets the string as an array of strings. Each string contains the char
        /// sequence between the split char. If Space is used , in a line only the
        /// values , sort after " " , are returned and not the type. If the value 
        /// handled should be returned use SplitType at LF.
        /// </summary>
        /// <param name="varnum">
        /// Variable number to get value from.
        /// </param>
        /// <param name="type">
        /// Type of value ex. frequency , volume etc.
        /// </param>
        /// <param name="split">
        /// split different values in the variable string , LF for variable number and type separation or 
        /// space for separation of values and type in values.
        /// </param>
        /// <returns>
        /// An array of strings depending on splittype. Only strings.
        /// </returns>
        private string[] GetStanfordVar(string varnum, string type, SplitType split, bool toUpper)
        {
            char splitter;
            char crlfRemover = '\r';
            switch (split)
            {
                case SplitType.SPACE:
                    splitter = ' ';
                    break;
                case SplitType.LF:
                    splitter = '\n';
                    break;
                default:
                    splitter = '\n';
                    break;
            }

            StringBuilder RetValue = new StringBuilder();
            int slength = varnum.Length;
            int tlength = type.Length;


            // The last element of Stanford is never searched, because splitting on '~' leaves
            // whatever follows the final terminator as the last element.
            for (int i = 0; i < Stanford.Length - 1; i++)
            {
                // The record is split on both space and newline so that the first two tokens are
                // always the variable number and the type, whichever separator follows them; a
                // record with only one token makes Slask[1] throw.
                string[] Slask = Stanford[i].Split(' ', '\n');
                // Only the first record that matches both variable number and type is returned;
                // later records with the same key are ignored.
                if (Slask[0] == varnum && Slask[1] == type)
                {
                    if (toUpper)
                    {
                        RetValue.Append(Stanford[i].ToString().ToUpper());
                        break;
                    }
                    RetValue.Append(Stanford[i].ToString());
                    break;
                }
            }

            // Carriage returns are stripped after the match, so CRLF input yields the same values
            // as LF input.
            RetValue.Replace(crlfRemover.ToString(), null);

            // When nothing matches, the builder is empty and the split returns a one-element array
            // holding an empty string, so callers test Length > 1 or Length > 2 to tell a missing
            // record from a present one.
            string[] Values = RetValue.ToString().Split(splitter);

            // With LF splitting, element 0 still holds "varnum type" and the text after it on the
            // first line; the prefix is cut off using the lengths of the two keys plus one
            // separator. For "2 1\nX", slength 1 + tlength 1 + 1 = 3, so element 0 becomes the
            // text from index 3 on.
            if (split == SplitType.LF && Values.Length > 1)
            {
                Values[0] = Values[0].Substring(slength + tlength + 1).Trim();
            }
            return Values;
        }

        private string[] GetStanfordVar(string data, SplitType split)
        {
            return this.GetStanfordVar(data, split, false);
        }

        private string[] GetStanfordVar(string data, SplitType split, bool toUpper)
        {
            char splitter;
            char crlfRemover = '\r';
            switch (split)
            {
                case SplitType.SPACE:
                    splitter = ' ';
                    break;
                case SplitType.LF:
                    splitter = '\n';
                    break;
                default:
                    splitter = '\n';
                    break;
            }


            StringBuilder RetValue = new StringBuilder();
            // Leading and trailing whitespace is trimmed so that a SPACE split does not start or
            // end with an empty token.
            data = data.Trim();
            RetValue.Append(data);
            RetValue.Replace(crlfRemover.ToString(), null);
            string[] Values = RetValue.ToString().Split(splitter);
            if (split == SplitType.LF && Values.Length > 1)
            {
                // Element 0 is blanked here instead of trimmed, because this overload receives raw
                // data with no key to remove.
                Values[0] = "";
            }
            return Values;
        }

        /// <summary>
        /// Gets a string value from one line in a Stanford document.
        /// </summary>
        /// <param name="num">
        /// A string containing the type of file to retrieve.It is the number
        /// on the first row in a line.Example 2 for the stand number.
        /// </param>
        /// <param name="type">
        /// A string containing the subtype of the num.It is the number
        /// on the second row in a line.Example 1 for stand number and not name.
        /// </param>
        /// <param name="split">
        /// When the splittype is LF , the split char is LF and the whole line is searched and the
        /// string created do not contain any spaces.
        /// When the split type is SPACE the string created only contain the values , no 
        /// type is read. 
        /// </param>
        /// <returns>A string</returns>
        /// <seealso cref="SplitType"/>
        private string GetSingleString(string num, string type, SplitType split)
        {
            string value;
            string[] Values = this.GetStanfordVar(num.ToString(), type.ToString(), split);
            if (Values.Length > 1)
            {
                if (split == SplitType.LF)
                {
                    value = Values[1].ToString();
                }
                else
                {
                    // A SPACE split places the first value at index 2, after the variable number
                    // and the type; with LF the first value is the second line, index 1.
                    value = Values[2].ToString();
                }
            }
            else
            {
                // A missing record gives an empty string, so the yes/no checks built on this
                // method return false.
                value = "";
            }

            return value;
        }

        private string GetStringValue(string data, SplitType split)
        {
            char splitter;
            switch (split)
            {
                case SplitType.SPACE:
                    splitter = ' ';
                    break;
                default:
                    splitter = '\n';
                    break;
            }
            string[] Values = data.Split(splitter);
            // Index 2 is the first value after "varnum type"; a line with fewer than three tokens
            // throws IndexOutOfRangeException.
            return Values[2];
        }
        private string GetStringType(string data, SplitType split)
        {
            char splitter;
            switch (split)
            {
                case SplitType.SPACE:
                    splitter = ' ';
                    break;
                default:
                    splitter = '\n';
                    break;
            }
            string[] Values = data.Split(splitter);

            // Index 1 is the type token, which callers parse as the unit or format selector of the
            // record.
            return Values[1];
        }

#endregion General
#region StnHdr methods


        /// <summary>
        /// Returns the number of 110 lines in an STM file
        /// </summary>
        /// <returns>
        /// The number of 110 lines in file
        /// </returns>
        public int GetStamAnt()
        {
            int stamAnt = 0;
            for (int i = 0; i < Stanford.Length; i++)
            {
                if (Stanford[i].Length >= 4)
                {
                    // Only records that begin with "110 " are counted; this count sizes the array
                    // in GetStamItem.
                    if (Stanford[i].Substring(0, 4) == "110 ")
                    {
                        stamAnt++;
                    }
                }
            }
            return stamAnt;
        }

        /// <summary>
        /// Returns main information from the stede in an array.
        /// </summary>
        /// <returns>
        /// An array of type StamItem.
        /// </returns>
        /// <seealso cref="StamItem"/>
        public StamItem[] GetStamItem()
        {
            // Records 269 to 523 are applied to the last 110 stem seen; any such record before the
            // first 110 uses index -1 and throws.
            StamItem[] retur = new StamItem[GetStamAnt()];
            int a = 0;
            int currentTreeItem = -1;
            bool varf = false;
            string sTradBild = "";
            int iStammeKSk = 0;
            bool valid = false;
            for (int i = 0; i < Stanford.Length; i++)
            {
                if (Stanford[i].Length >= 4)
                {
                    // 110
                    if (Stanford[i].Substring(0, 4) == "110 ")
                    {
                        currentTreeItem++;
                        retur[currentTreeItem] = new StamItem();
                        string sTradSlag = GetStringValue(Stanford[i], SplitType.SPACE);
                        retur[currentTreeItem].TradslagNr = sTradSlag;
                        varf = false;
                    }
                    // 269
                    if (Stanford[i].Substring(0, 4) == "269 ")
                    {
                        int varden = Int32.Parse(GetStringType(Stanford[i], SplitType.SPACE));
                        // a holds the step length of the latest 269 record and is also the step
                        // between diameter heights in 273.
                        a = Int32.Parse(GetStringValue(Stanford[i], SplitType.SPACE));
                        // Type 1 values are multiplied by 10 to give centimetres; other types are
                        // taken as given.
                        if (varden == 1)
                        {
                            a = a * 10;
                        }
                        retur[currentTreeItem].StegLangd_cm = a;
                        retur[currentTreeItem].Var269 = true;
                    }
                    // 270
                    if (Stanford[i].Substring(0, 4) == "270 ")
                    {
                        retur[currentTreeItem].StamNr = GetStringValue(Stanford[i], SplitType.SPACE);
                        // Kolla efter dubblett
                        if (currentTreeItem == 0)
                        {
                            sTradBild = retur[currentTreeItem].StamNr;
                        }
                        else if (currentTreeItem == 1)
                        {
                            if (retur[currentTreeItem].StamNr == sTradBild)
                            {
                                valid = true;
                                iStammeKSk = Convert.ToInt32(sTradBild) + 1;
                                retur[currentTreeItem].StamNr = Convert.ToString(iStammeKSk);
                            }
                        }
                        else if (valid)
                        {
                            iStammeKSk++;
                            retur[currentTreeItem].StamNr = Convert.ToString(iStammeKSk);
                        }
                        retur[currentTreeItem].Var270 = true;
                    }
                    // 271
                    if (Stanford[i].Substring(0, 4) == "271 ")
                    {
                        int varden = Int32.Parse(GetStringType(Stanford[i], SplitType.SPACE));
                        int iStartHojd = Int32.Parse(GetStringValue(Stanford[i], SplitType.SPACE));
                        if (varden == 1)
                        {
                            iStartHojd = iStartHojd * 10;
                        }
                        retur[currentTreeItem].StartHojd_cm = iStartHojd;
                        retur[currentTreeItem].Var271 = true;
                    }
                    // 272
                    if (Stanford[i].Substring(0, 4) == "272 ")
                    {
                        int varden = Int32.Parse(GetStringType(Stanford[i], SplitType.SPACE));
                        int ToppHojd = Int32.Parse(GetStringValue(Stanford[i], SplitType.SPACE));
                        if (varden == 1)
                        {
                            ToppHojd = ToppHojd * 10;
                        }
                        retur[currentTreeItem].ToppHojd_cm = ToppHojd;
                        retur[currentTreeItem].Var272 = true;
                    }
                    // 273
                    if (Stanford[i].Substring(0, 4) == "273 ")
                    {
                        int varden = Int32.Parse(GetStringType(Stanford[i], SplitType.SPACE));
                        // Substring(6) takes the text after a six-character prefix such as "273 1
                        // ", so a single-digit type is assumed.
                        string[] diamLista = GetStanfordVar(Stanford[i].Substring(6), SplitType.SPACE);

                        bool Skalsum = false;
                        // Types 3 and 4 hold the first diameter followed by decreases; for example
                        // "300 10 12" gives 300, 290 and 278.
                        if (varden == 3 || varden == 4)
                        {
                            Skalsum = true;
                        }
                        retur[currentTreeItem].diameter_mm = new int[diamLista.Length];
                        retur[currentTreeItem].langd_cm = new int[diamLista.Length];
                        int Diameter = 0;
                        // Heights start at the start height and step by a, so 271 and 269 need to
                        // come before 273.
                        int langd = retur[currentTreeItem].StartHojd_cm;
                        for (int j = 0; j < diamLista.Length; j++)
                        {
                            if (j == 0 || !Skalsum)
                            {
                                Diameter = Int32.Parse(diamLista[j]);
                            }
                            else
                            {
                                Diameter -= Int32.Parse(diamLista[j]);
                            }
                            retur[currentTreeItem].diameter_mm[j] = Diameter;
                            retur[currentTreeItem].langd_cm[j] = langd;
                            langd += a;
                        }
                        // The stem shape is simulated only when the last diameter is still
                        // positive.
                        if (Diameter > 0)
                        {
                            double[] simHojdArr;
                            double[] simDiamArr;
                            StamFormServices.CalcDiam(retur[currentTreeItem].TradslagNr, diamLista.Length, retur[currentTreeItem].langd_cm, retur[currentTreeItem].diameter_mm, out simHojdArr, out simDiamArr);
                            if (simHojdArr.Length > 0)
                            {
                                int halpHojdIndex = 0;
                                for (int ctr = 0; ctr < simHojdArr.Length; ctr++)
                                {
                                    // Simulated points below the top height are left out; when no
                                    // point reaches the top height, the index stays 0 and every
                                    // point is kept.
                                    if (simHojdArr[ctr] >= retur[currentTreeItem].ToppHojd_cm)
                                    {
                                        halpHojdIndex = ctr;
                                        break;
                                    }
                                }

                                int halpHojdLength = simHojdArr.Length - halpHojdIndex;
                                retur[currentTreeItem].diameterSim_mm = new int[halpHojdLength];
                                retur[currentTreeItem].langdSim_cm = new int[halpHojdLength];
                                for (int ctr = 0; ctr < halpHojdLength; ctr++)
                                {
                                    retur[currentTreeItem].diameterSim_mm[ctr] = (int)simDiamArr[ctr + halpHojdIndex];
                                    retur[currentTreeItem].langdSim_cm[ctr] = (int)simHojdArr[ctr + halpHojdIndex];
                                }

                            }
                        }

                        int BrosthojdDiameter_mm = retur[currentTreeItem].BrosthojdDiameter_mm;
                        int Formkvot = retur[currentTreeItem].Formkvot;
                        retur[currentTreeItem].Var273 = true;

                    }
                    // 521 - bildkvalitet checka om check, checka58 x,y  
                    if (Stanford[i].Substring(0, 4) == "521 ")
                    {
                        int varden = Int32.Parse(GetStringType(Stanford[i], SplitType.SPACE));
                        if (varden == 1)
                        {
                            int val = Int32.Parse(GetStringValue(Stanford[i], SplitType.SPACE));
                            if (val == 2)
                            {
                                // Coordinates in 523 are only taken after a 521 type 1 record with
                                // value 2 for the same stem.
                                varf = true;
                            }
                        }
                    }
                    // 523 - koordinat
                    if (Stanford[i].Substring(0, 4) == "523 ")
                    {
                        if (varf)
                        {
                            int varden = Int32.Parse(GetStringType(Stanford[i], SplitType.SPACE));
                            if (varden == 1 || varden == 3)
                            {
                                int val = Int32.Parse(GetStringValue(Stanford[i], SplitType.SPACE));
                                if (varden == 1)
                                {
                                    retur[currentTreeItem].XKoordinat = val;
                                }
                                else if (varden == 3)
                                {
                                    retur[currentTreeItem].YKoordinat = val;
                                }
                            }
                        }
                    }
                }
            }
            return retur;
        }
        #endregion StnHdr methods
        #region DiamClass methods
        /// <summary>
        /// Gets the information from a DiamKlass in a STM file
        /// </summary>
        /// <returns>
        /// An array of type DiameterKlassObject
        /// </returns>
        /// <seealso cref="DiameterKlassItem"/>
        public DiameterKlassItem GetDiameterKlassItem()
        {
            // Int32.Parse throws when variable 111 is missing, since it receives "".
            DiameterKlassItem retur = new DiameterKlassItem(Int32.Parse(this.GetSingleString("111", "1", SplitType.SPACE)));
            int[] diamklass = GetStanfordVarInt("501", "1", SplitType.SPACE);
            int[] diamklassMin = GetStanfordVarInt("502", "1", SplitType.SPACE);
            int[] diamklassMax = GetStanfordVarInt("503", "1", SplitType.SPACE);
            int[] diamklassMedel = GetStanfordVarInt("504", "1", SplitType.SPACE);
            retur.InitDiameterKlasser(diamklass, diamklassMin, diamklassMax, diamklassMedel);

            return retur;
        }
        #endregion DiamClass
        #region VolPerSSTE


        /// <summary>
        /// Gets sste and volume together into an array
        /// </summary>
        /// <returns>
        /// An array with SSTE and total volumes added.
        /// </returns>
        public Array GetSSTESortimentVolume()
        {
            string[] SSTE = this.GetSSTE();
            Array sortVol = Array.CreateInstance(typeof(System.String), SSTE.Length - 1, 2);

            for (int i = 1; i < SSTE.Length; i++)
            {
                sortVol.SetValue(SSTE[i].ToString(), i - 1, 0);
            }

            Array volumes = this.GetVolume_236t1();

            for (int i = 0; i < volumes.Length; i++)
            {
                sortVol.SetValue(volumes.GetValue(i), i, 1);
            }
            return sortVol;
        }

        #endregion VolPerSSTE
        #region SecretModuleMethod

        private struct SSTEMottagningsPlatsVolymHandelFub
        {
            public string SSTE;
            public string mottagningsplats;
            public decimal handelsVolym;
            public decimal fubVolym;
            public int varde;
        }

        public struct SSTEVolymAntalLangdDiameter
        {
            public string sste;
            public decimal volym;
            public int antal;
            public int langdklass;
            public int diameterklass;
        }

        public List<SSTEVolymAntalLangdDiameter> GetVolymAntalFranMatris()
        {
            //Antal specifikationer, sortiment.
            int[] stockar = GetStanfordVarInt("116", "1", SplitType.SPACE);
            //Antal diameterklasser per sortiment
            int[] diameterklasser = GetStanfordVarInt("117", "1", SplitType.SPACE);
            //Antal längdklasser per sortiment
            int[] langdklasser = GetStanfordVarInt("118", "1", SplitType.SPACE);

            //Antal diameterklasser
            int[] varde131 = GetStanfordVarInt("131", "1", SplitType.SPACE);
            //Antal längdklasser
            int[] varde132 = GetStanfordVarInt("132", "1", SplitType.SPACE);
            //Antal uttagna stockar per sortiment och längd och diameterklass(!! men ev bara för varje sortiment.
            int[] varde201 = GetStanfordVarInt("201", "1", SplitType.SPACE);
            //En massa sortiment och så antal per sortiment.
            string[] Sste = GetSSTE();
            //Volymen per sortiment.
            Array varde202 = GetVolume_202t1();

            var retval = new List<SSTEVolymAntalLangdDiameter>();


            //Antal sortiment
            int sortimentStockar = 0;
            for (int index = 0; index < stockar.Length; index++)
            {
                sortimentStockar += stockar[index];
            }

            // currIdx moves across 201 and 202 together, one cell per length and diameter pair.
            int currIdx = 0;//Klassen bestämmer vilka klasser som ska ses i för- och efter loopen. exvis låg index 768 (antal tillhörande sortiment), in i 
            //ex index 769 som är tillhörande längdklass som ska ändras...

            int varde132Index = 0; //Hjälpindex...
            int varde131Index = 0; //Hjälpindex...
            // Any error stops the build and the rows made so far are returned; a missing record
            // gives a null array and ends the result there.
            try
            {
                for (int sortiment = 0; sortiment < sortimentStockar; sortiment++)
                {
                    for (int langdKlass = 0; langdKlass < langdklasser[sortiment]; langdKlass++)
                    {
                        for (int diamKlass = 0; diamKlass < diameterklasser[sortiment]; diamKlass++)
                        {
                            SSTEVolymAntalLangdDiameter tmpRetval = new SSTEVolymAntalLangdDiameter();
                            tmpRetval.antal = varde201[currIdx];
                            tmpRetval.diameterklass = varde131[varde131Index + diamKlass];
                            tmpRetval.langdklass = varde132[varde132Index + langdKlass];
                            // Codes are offset by one, because index 0 of the LF list holds the
                            // text after the key.
                            tmpRetval.sste = Sste[sortiment + 1];
                            tmpRetval.volym = Convert.ToDecimal(varde202.GetValue(currIdx));
                            retval.Add(tmpRetval);
                            currIdx++;
                        }
                    }
                    // Each block of class values is followed by one extra token that is skipped,
                    // as in GetStockNotaFrekvens.
                    varde132Index += langdklasser[sortiment] + 1;
                    varde131Index += diameterklasser[sortiment] + 1;
                }
            }
            catch
            {

            }
            return retval;
        }

        #endregion
        #endregion STX methods
        
        #region All other
    

        public static string[] GetUniqueFiles(string filename)
        {
            StanfordServices stfService = new StanfordServices();
            
            return GetUniqueFilesFromString(stfService.GetStanfordFromFile(filename));
        }
        public static string[] GetUniqueFilesFromString(string StanfordString)
        {
            string matchChar = "";
            // The last marker present wins in this order: 993 over 992 over 991. With none
            // present, the method returns null.
            if (StanfordString.IndexOf("~991") != -1)
            {
                matchChar = "~991";
            }
            if (StanfordString.IndexOf("~992") != -1)
            {
                matchChar = "~992";
            }
            if (StanfordString.IndexOf("~993") != -1)
            {
                matchChar = "~993";
            }
            if (matchChar == "")
            {
                return null;
            }
            int c = 0;
            List<int> serch = new List<int>();
            while (c != -1) 
            {
                // The search starts at c+1, so a marker at index 0 is missed; with '~' in front
                // that cannot happen.
                c = StanfordString.IndexOf(matchChar, c + 1);
                if (c != -1)
                {
                    serch.Add(c);
                }
            }
            if (serch.Count == 1)
            {
                return new string[] { StanfordString };
            }
            else if (serch.Count > 0)
            {
                string[] result = new string[serch.Count];
                int old = serch[0];
                for (int i=0; i<serch.Count; i++)
                {
                    // Each cut is moved to the '~' that closes the marker record, so every piece
                    // ends with that record.
                    serch[i] = StanfordString.IndexOf('~', serch[i]+1);
                }
                int lastIdx = 0;
                for (int i=0; i<serch.Count;i++)
                {
                    // Text after the last marker record is dropped.
                    result[i] = StanfordString.Substring(lastIdx, (serch[i] - lastIdx) + 1);
                    lastIdx = serch[i] + 1;
                }
                return result;
            }
            return null;
        }
        #endregion All other
        #endregion Public Methods

        #region Get Name
        public string GetInvName()
        {
            var Rail1 = this.GetStanfordVar("2", "1", SplitType.SPACE); //Avdelning
            var Rail2 = this.GetStanfordVar("1", "2", SplitType.SPACE); //Fastighet
            var Rail3 = this.GetStanfordVar("21", "2", SplitType.SPACE); //Del av virkesmätning
            var retur = "";
            if (Rail1.Length > 2)
            {
                for (int i = 2; i < Rail1.Length; i++)
                {
                    // Department values are joined with no separator, property values each get a
                    // trailing space, and the 21/2 values are appended last.
                    retur += Rail1[i];
                }
            }
            if (Rail2.Length > 2)
            {
                for (int i = 2; i < Rail2.Length; i++)
                {
                    retur += Rail2[i]+" ";
                }

            }
            if (Rail3.Length > 2)
            {
                for (int i = 2; i < Rail3.Length; i++)
                {
                    retur += Rail3[i];
                }
            }

            return retur;
        }
        #endregion

    } // End Class StanfordProcessing
}
