using System;
using System.IO;
using System.Data;
using System.Text;


namespace EvdaNix.StanForD.StanForDUtilities
{
	/// <summary>
	/// Summary description for StanfordServices.
	/// </summary>
	public class StanfordServices
	{
		public StanfordServices()
		{
		}

		#region PUBLIC METHODS, GET
		public string GetStanfordFromFile(string filename)
		{
			return GetFileStr(filename);
		}
		
		public string GetStanfordFromFile(string filename, bool makespace)
		{
			string returnstring = GetFileStr(filename);
			
			// Char 10 is a bare line feed, so CRLF files keep their carriage returns and become
			// "\r " after the replace.
			char crlf = (char) 10;
			if(makespace) returnstring = returnstring.Replace(crlf.ToString()," ");

			return returnstring.ToString();
		}
		

		/// <summary>
		/// Hämtar Stanfordfilen ur databasen
		/// </summary>
		/// <param name="id"> anropande user-id för identifiering i databasen.</param>
		/// <param name="StanfordFile">Filtyp att hämta</param>
		/// <returns>en inläsbar stringbuilder med stanfordfilen från databasen</returns>
		public string GetStanfordFromDB(int id, FileType StanfordFile)
		{
			StringBuilder iStanfordFile	= new StringBuilder();
			
			DataSet data = new DataSet();
			switch (StanfordFile)
			{
				case FileType.INV:
					break;
				case FileType.PRD:
					break;
				case FileType.APT:
					break;
				case FileType.PRI:
					break;
				case FileType.STM:
					break;
			}
			
			//Ska bara vara en rad i databasen.
			DataRow inRow = data.Tables["STANFORD"].Rows[0];

			// A NULL FILE column gives an empty string rather than an exception.
			if(!inRow.IsNull("FILE")) iStanfordFile.Append(this.ByteToString((byte[]) inRow["FILE"]));
			return iStanfordFile.ToString();
		}
		#endregion


		#region HELPER METHODS
		/// <summary>
		/// Gör en sträng av byte array
		/// </summary>
		/// <param name="Byte"></param>
		/// <returns></returns>
		private string ByteToString(byte[] Byte)
		{
			Byte.ToString();
			// ASCII decoding turns every byte above 0x7F into '?', so Swedish letters do not
			// survive.
			return new ASCIIEncoding().GetString(Byte, 0 ,Byte.Length).ToString();
		}
		/// <summary>
		/// gör ett byte array av en sträng.
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		private byte[] StringToBytes(string str)
		{
			return new ASCIIEncoding().GetBytes(str);
		}
		
		/// <summary>
		/// Läs in en fil i filsystemet till en byte array
		/// </summary>
		/// <param name="FileName"></param>
		/// <returns></returns>
		private	byte[] GetFile(string FileName)
		{
			// FileMode.Open throws FileNotFoundException when the file is absent.
			FileStream fs = new FileStream(FileName.ToString(),FileMode.Open);  

			byte[] bFile = new byte[fs.Length];
			fs.Read(bFile,0,Convert.ToInt32(fs.Length));
			fs.Close();

			return bFile;
		}
		private string GetFileStr(string FileName)
		{
			string returnstr = "";
			// Encoding.Default is the system ANSI code page on .NET Framework but UTF-8 on .NET
			// Core, and a byte order mark overrides it either way.
			StreamReader streamreader = new StreamReader(FileName, Encoding.Default);
			returnstr = streamreader.ReadToEnd();
			// Schliesst den Stream 
			streamreader.Close();
			return returnstr;
		}

		public void WriteStmFile(StamItem[] Stam, string fileName, string apteringsId)
		{
			
			// ASCII encoding writes any non-ASCII character in apteringsId or other values as '?'.
			StreamWriter sw = new StreamWriter(fileName, false, Encoding.ASCII);
			
			System.Text.StringBuilder sb = new System.Text.StringBuilder(100000);
			char crlf = (char) 10;
			string CRLF = crlf.ToString();

			// Schemarubrik 1
			sb.Append("1 2 " + CRLF + "stm~");
			sb.Append("1 3 " + CRLF + "ISO 8859-1~");

			// Schemarubrik 2
			sb.Append( "2 1 " + CRLF + apteringsId + "~");
			
			System.DateTime dt = System.DateTime.Now;
			// The text depends on the current culture; with yyyy-MM-dd and HH:mm:ss patterns the
			// result is yyyyMMddHHmmss, since the two parts are joined without a space.
			string dtsb = dt.ToShortDateString() + dt.ToLongTimeString();
			dtsb = dtsb.Replace("-","");
			dtsb = dtsb.Replace(":","");
					
			// Schemarubrik 12
			sb.Append( "12 4 " + CRLF + dtsb + "~");

			// Schemarubrik 110
			for(int i=0;i<Stam.Length;i++)
			{
				sb.Append("110 ");

				// Schemarubrik
				if(i==0){ sb.Append("1 "); }else{ sb.Append("2 ");}

				// Schemarubrik 111
				sb.Append(Stam[i].TradslagNr + "~");
				
				// Schemarubrik 269
				sb.Append("269 2 " + Stam[i].StegLangd_cm.ToString() + "~");
				
				// Schemarubrik 270
				sb.Append("270 1 " + Stam[i].StamNr + "~");
				
				// Schemarubrik 271
				sb.Append("271 2 " + Stam[i].StartHojd_cm.ToString() + "~");
				
				// Schemarubrik 272
				sb.Append("272 2 " + Stam[i].Stamlangd_cm.ToString() + "~");
						
				
				// Schemarubrik 273 med en diameter 2 tecken och de som följer efter 1 tecken.
				sb.Append("273 3");
				
				int d = 0;
				int l = 0;
				int dd = 0;
				
				// Both arrays go into the same 273 record, measured first, then simulated; a null
				// array is skipped.
				for(int x=0;x<2;x++)
				{
					int[] temp;

					if(x==0){ temp = Stam[i].diameter_mm;} else { temp = Stam[i].diameterSim_mm;} 
				

					if(temp!=null)
					{
						for(int ii=0;ii<temp.Length;ii++)
						{
							// Each array restarts with an absolute diameter, and every later value
							// is the previous minus the current, so 250, 245, 238 is written as
							// "250 5 7".
							if(ii==0)
							{
								d = temp[ii];
								sb.Append(" " + d.ToString());
							}
							else
							{
								l = temp[ii];
								dd = d - l;
								d = l;
								sb.Append(" " + dd.ToString());
							}
						}
					}
				}
				sb.Append("~");
						
				// Schemrubrik 521
				if(Stam[i].XKoordinat>0 && Stam[i].YKoordinat>0)
				{
					sb.Append("521 1 2~");

					// Schemarubrik 523
					sb.Append("523 1 " + Stam[i].XKoordinat.ToString() + "~");
					sb.Append("523 3 " + Stam[i].YKoordinat.ToString() + "~");
				}

			}
			sw.Write(sb.ToString());
			sw.Close();
		}

		/// <summary>
		/// Skapar en textsträng med stanfordkoder för invfil. Diametergrupp = 8 i klass 1 och 2
		/// </summary>
		/// <param name="trslnamn">Trädslagsnamn</param>
		/// <param name="trsl">Trädslagsnr</param>
		/// <param name="diametrar">Mark-/avverkningsdiametrar för trädslag som vill beräknas, alltid i sortimentsklass 1 och 2.
		/// </param>
		/// <param name="langder">Längder för trädslag som ska beräknas, alltid i sortimentsklass 1 och 2.</param>
		/// <returns>Stanfordsträng</returns>
		public string SkapaInvFil(string[] trslnamn, int[] trsl, int[] diametrar, int[] langder)
		{
			// A null area writes 1 for both 670 and 671.
			return SkapaInvFil(trslnamn,trsl,diametrar,langder,null);
		}
		/// <summary>
		/// Skapar en textsträng med stanfordkoder för invfil. Diametergrupp = 8 i klass 1 och 2
		/// </summary>
		/// <param name="trslnamn">Trädslagsnamn</param>
		/// <param name="trsl">Trädslagsnr</param>
		/// <param name="diametrar">Mark-/avverkningsdiametrar för trädslag som vill beräknas, alltid i sortimentsklass 1 och 2.
		/// </param>
		/// <param name="langder">Längder för trädslag som ska beräknas, alltid i sortimentsklass 1 och 2.</param>
		/// <param name="provYta_m2">Provytearea i m2</param>
		/// <returns>Stanfordsträng</returns>
		public string SkapaInvFil(string[] trslnamn, int[] trsl, int[] diametrar, int[] langder, int? provYta_m2)
		{
			// Only trsl, diametrar and langder are compared; trslnamn may have any length, and a
			// null array throws NullReferenceException.
			if(trsl.Length != diametrar.Length || trsl.Length != langder.Length) throw new Exception("Antalet poster i arrayerna diffar och det är inte bra. Operationen avbryts.");
			// This is just the initial capacity; the builder grows if the estimate is short.
			StringBuilder srows = new StringBuilder((trslnamn.Length*4+trsl.Length*2+diametrar.Length*4+langder.Length*5)*2+150);

			// Header
			srows.Append("~1 2 inv" + System.Environment.NewLine + "~1 3 ISO 8859" + System.Environment.NewLine);
			
			// Antal keywords i klass 1 och 2
			srows.Append("~111 1 " + trslnamn.Length.ToString());
			// Trädslagsnamn i klass 1 och 2
			srows.Append("~120 1 ");
			for(int i=0;i<trslnamn.Length;i++)
			{
				// Environment.NewLine is CRLF on Windows and LF elsewhere, so the output differs
				// by platform, unlike the LF-only stm file.
				srows.Append(trslnamn[i] + System.Environment.NewLine);
			}
			

			// Antal keywords diametergrupp = 3
			srows.Append("~222 3 " + trsl.Length.ToString());

			// Diametergrupp i klass 1 och 2
			srows.Append("~651 1 1");
			// Trädslagsnr för keyword 651
			srows.Append("~652 1");for(int i=0;i<trsl.Length;i++){ srows.Append(" " + trsl[i].ToString());}
			// Diametrar för keyword 651
			srows.Append("~653 1");for(int i=0;i<diametrar.Length;i++){ srows.Append(" " + diametrar[i].ToString());}
			// Diametergruppstorlek för keyword 651
			srows.Append("~654 1");for(int i=0;i<trsl.Length;i++){ srows.Append(" 1");}
			// Diameterklasstorlek för keyword 651
			srows.Append("~655 1");for(int i=0;i<trsl.Length;i++){ srows.Append(" 50");}
			// Sortimentsklasser för keyword 651
			srows.Append("~656 1");for(int i=0;i<langder.Length;i++){ srows.Append(" " + langder[i].ToString());}
			//Provytearea
			if(provYta_m2==null)
			{
				srows.Append("~670 1 1");
				srows.Append("~671 1 1");
			}
			else
			{
				srows.Append("~670 1 " + provYta_m2.ToString());
				srows.Append("~671 1 " + provYta_m2.ToString());
			}
			//Rubrik 991
			srows.Append("~991 0 12345");
			return srows.ToString();
		}
		#endregion


	}
}
