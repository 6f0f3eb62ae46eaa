/*
 * Reads Stanford data from a stream or a file path as ISO-8859-1 text and turns it into
 * StanfordVariabel objects. Both entry points load the whole text and pass it to LasInVariabler,
 * which fills the VardeLista field, then return that list, or null on any exception. Parsing drops
 * control characters, normalises line breaks and splits on '~'. It reads the first two tokens of
 * each chunk as variable and type number, and treats a chunk with a line break as text lines,
 * otherwise as integers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using EvdaNix.StanForD;


namespace EvdaNix.StanForD
{
	internal class StanfordLasare 
	{
		/// <summary>
		/// Replaced on every parse and handed back as is by both readers.
		/// </summary>
		List<StanfordVariabel> VardeLista;

        /// <summary>
        /// Closing the reader also closes the stream; an empty stream returns null because
        /// LasInVariabler leaves VardeLista null for empty text.
        /// </summary>
        internal List<StanfordVariabel> ReadStream(Stream s)
		{
			try
			{
                Encoding encoding = Encoding.GetEncoding("ISO-8859-1");
				StreamReader SR = new StreamReader(s, encoding);
				string sFile = SR.ReadToEnd();
				LasInVariabler(sFile);
				SR.Close();
				return VardeLista;
			}
			catch(Exception)
			{
				return null;
			}
		}

        /// <summary>
        /// Works like ReadStream but opens the file read-only; a missing file or any other failure
        /// gives null.
        /// </summary>
        internal List<StanfordVariabel> LasFil(string filNamn)
		{
			try
			{
                Encoding encoding = Encoding.GetEncoding("ISO-8859-1");
				StreamReader SR = new StreamReader(new FileStream(filNamn, FileMode.Open, FileAccess.Read), encoding);
				string sFile = SR.ReadToEnd();
				LasInVariabler(sFile);
				SR.Close();
				return VardeLista;
			}
			catch(Exception)
			{
				return null;
			}
		}

        /// <summary>
        /// Keeps a char when its low byte is 32 or more or is LF or CR, so a tab (9) is removed;
        /// ISO-8859-1 chars never exceed 255, so the cast keeps their value.
        /// </summary>
        private static string RemoveNonPrintableCharacters(string s)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                byte b = (byte)c;
                if (b >= 32 || b == 10 || b == 13)
                {
                    sb.Append(c);
                }
            }
            return sb.ToString().Trim();
        }

		// Returnerar antalet inlästa variabler
		private int LasInVariabler(string dataString)
		{
            // Starting from null makes empty input return null rather than an empty list.
            VardeLista = null;
            if (dataString.Length > 0)
            {
                dataString = RemoveNonPrintableCharacters(dataString);
                VardeLista = new List<StanfordVariabel>();
                dataString = dataString.Trim();
                // changing all newlines to '\n'
                dataString = dataString.Replace("\r\n", "\n");
                dataString = dataString.Replace('\r', '\n');
                // Empty chunks, such as the one after the final '~', are skipped.
                string[] strVarden = dataString.Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string strVarde in strVarden)
                {
                    // parse it, splitar mellanslag och radbyten..
                    
                    StanfordVariabel myVar = new StanfordVariabel();
                    // An empty char array makes TrimStart remove leading whitespace, so the line
                    // break after the previous '~' does not mark this chunk as text.
                    string teststring = strVarde.TrimStart(new char[] { });
                    bool isText = false;
                    if (teststring.Contains("\n"))
                        isText = true;
                    string[] strings;
                    strings = teststring.Split(new char[] { ' ', '\n' });

                    // läs in variabelnummer
                    int variabelnummer = -1;
                    // TryParse writes 0 on failure, so an unreadable variable number is handled
                    // like a number below 2000.
                    if (Int32.TryParse(strings[0], out variabelnummer))
                    {
                        myVar.VariabelNummer = variabelnummer;
                    }

                    // ...och typnummer
                    int typnummer = -1;
                    if (Int32.TryParse(strings[1], out typnummer))
                    {
                        myVar.TypNummer = typnummer;
                    }

                    // Numbers below 2000 may be text or integers; from 2000 up only integers are
                    // read.
                    if (variabelnummer < 2000)
                    {
                        if (isText)
                        {
                            myVar.AlfaNumeriskVardeLista = new List<string>();
                            string[] rader = teststring.Split(new char[] { '\n' });
                            if (rader.Length == 1)
                            {	// rad behöver inte läsas in då förändring ej möjlig
                                continue;
                            }
                            // Element 0 holds the variable and type numbers, so values start at
                            // element 1 and each is trimmed.
                            for (int i = 1; i < rader.Length; i++)
                            {
                                myVar.AlfaNumeriskVardeLista.Add(rader[i].Trim());
                            }
                        }
                        else
                        {
                            myVar.NumeriskVardeLista = new List<int>();
                            // Values start at token 2, and tokens that fail to parse, including
                            // empty ones from double spaces, are dropped; for example, "5 1 3 x 4"
                            // yields 3 and 4.
                            for (int i = 2; i < strings.Length; i++)
                            {
                                int j = 0;
                                if (Int32.TryParse(strings[i], out j))
                                {
                                    myVar.NumeriskVardeLista.Add(j);
                                }
                            }
                        }
                        // A variable is kept only if one of its lists has at least one value.
                        if (myVar.AlfaNumeriskVardeLista != null && myVar.AlfaNumeriskVardeLista.Count > 0)
                        { // alfanumeriskt värde
                            VardeLista.Add(myVar);
                        }
                        else if (myVar.NumeriskVardeLista != null && myVar.NumeriskVardeLista.Count > 0)
                        { // numeriskt värde
                            VardeLista.Add(myVar);
                        }
                    }
                    else
                    { // numeriskvarde
                        // Text chunks get no list in this range and so are dropped below.
                        if (!isText)
                        {
                            myVar.NumeriskVardeLista = new List<int>();
                            for (int i = 2; i < strings.Length; i++)
                            {
                                int j;
                                if (Int32.TryParse(strings[i], out j))
                                {
                                    myVar.NumeriskVardeLista.Add(j);
                                }
                            }
                        }
                        if (myVar.NumeriskVardeLista != null && myVar.NumeriskVardeLista.Count > 0)
                        { // numeriskt värde
                            VardeLista.Add(myVar);
                        }
                    }
                }
            }
			return VardeLista?.Count ?? 0;
		}
	}
}
