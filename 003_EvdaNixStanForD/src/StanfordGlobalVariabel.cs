/*
 * Defines two value holders for Stanford variables, one for integers and one for text lines, each
 * tagged with a variable number and a type number. Both can be built from a parsed
 * StanfordVariabel. On a type mismatch they queue a warning in the message list and convert the
 * values where they can. Both render back through ToStanfordString as number, type, values and a
 * closing tilde. Values sit in a private array that add calls replace with a newly allocated one,
 * so ToArray and the enumerators show whichever array was current when they were obtained. A null
 * input to AddValues leaves a single -1 entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace EvdaNix.StanForD
{
	/// <summary>
	/// Walks an int array by position and returns each element boxed as object.
	/// </summary>
	public class NumeriskVariabelEnum : IEnumerator
	{
		/// <summary>
		/// Holds the same array reference passed in, so later writes through NumeriskVariabel's
		/// indexer are seen, but an append there, which swaps in a new array, is not.
		/// </summary>
		public int[] mVarden;

		// Enumerators are positioned before the first element
		// until the first MoveNext() call.
		private int position = -1;

		public NumeriskVariabelEnum(int[] list)
		{
			mVarden = list;
		}

		public bool MoveNext()
		{
			// Advances before comparing, so the first call lands on index 0 and an empty array
			// returns false at once.
			position++;
			return (position < mVarden.Length);
		}

		public void Reset()
		{
			position = -1;
		}

		public object Current
		{
			get
			{
				try
				{
					// Position -1 (before MoveNext) or Length (past the end) both raise
					// IndexOutOfRangeException here, which is reported as
					// InvalidOperationException as the IEnumerator contract expects.
					return mVarden[position];
				}
				catch (IndexOutOfRangeException)
				{
					throw new InvalidOperationException();
				}
			}
		}
	}
	/// <summary>
	/// Integer values of one Stanford variable, identified by VarNr and VarTyp. The array stays
	/// null until something is added, and Length, AntalVarden, HasValues and ToStanfordString treat
	/// null as empty.
	/// </summary>
	public class NumeriskVariabel: IEnumerable
	{ 
		/// <summary>
		/// Null until the first add; each append allocates a new, longer array and copies the old
		/// values into it.
		/// </summary>
		private int[] varden; 
		private int mNummer; 
		private int mTyp;
			
		public int VarNr 
		{ 
			get 
			{ 
				return mNummer; 
			} 
			set 
			{ 
				mNummer = value; 
			} 
		} 
		public int VarTyp 
		{ 
			get 
			{ 
				return mTyp; 
			} 
			set 
			{ 
				mTyp = value; 
			} 
		}

		private void SetNamn(int nummer, int typ)
		{
			this.VarNr = nummer; 
			this.VarTyp = typ; 
		}

		/// <summary>
		/// Leaves varden null, so HasValues is false and ToStanfordString returns an empty string
		/// until values are added.
		/// </summary>
		public NumeriskVariabel()
		{ 
		}

        /// <summary>
        /// The enumerator shares the current array, so values appended after this call are not
        /// enumerated.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new NumeriskVariabelEnum(varden);
        }


		/// <summary>
		/// Constructors without number and type leave VarNr and VarTyp at 0.
		/// </summary>
		public NumeriskVariabel(params int[] initiering)
		{ 
			this.AddValues(initiering); 
		} 

        public NumeriskVariabel(params string[] initiering)
        {
            this.AddValues(initiering);
        }

        public NumeriskVariabel(string s)
        {
            this.AddValues(s);
        }


		// constructor with var and type name
        public NumeriskVariabel(int nummer, int typ)
        {
            this.SetNamn(nummer, typ);
            this.SetNamn(nummer, typ);
        }

        public NumeriskVariabel(int nummer, int typ, params int[] initiering)
        {
            this.SetNamn(nummer, typ);
            this.AddValues(initiering);
        }

        public NumeriskVariabel(int nummer, int typ, params string[] initiering)
        {
            this.SetNamn(nummer, typ);
            this.AddValues(initiering);
        }

        public NumeriskVariabel(int nummer, int typ, string s)
        {
            this.SetNamn(nummer, typ);
            this.AddValues(s);
        }

		/// <summary>
        /// Used when reading from Stanford file
        /// Non-numeric values, e.g. C instead of 5, are skipped
		/// </summary>
		/// <param name="var"></param>
		public NumeriskVariabel(StanfordVariabel var, ref StandForDNETMessageList messageList)
        {
            // ArNumerisk is true whenever NumeriskVardeLista is non-null, even when it is empty,
            // and the ints are then copied in unchanged.
            if (var.ArNumerisk)
            {
				AddValues(var.NumeriskVardeLista.ToArray());
			}
            else
            {
                // Text read where a number was expected is still accepted after the warning; for
                // example, the lines "12", "C" and "7" give the values 12 and 7.
                messageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE_NUMERIC, new object[] { var.VariabelNummer, var.TypNummer });

                if (var.AlfaNumeriskVardeLista.Count > 0)
                {
                    foreach (string s in var.AlfaNumeriskVardeLista)
                    {
                        int val = -1;
                        if (Int32.TryParse(s, out val))
                        {
                            AddValue(val);
                        }
                    }
                }
            }
			// Number and type are copied from the source variable whichever branch above ran.
			this.VarNr = var.VariabelNummer;
			this.VarTyp = var.TypNummer;
		}

		

		/// <summary>
		/// Used to add values from e.g. forwarder file (variabel nr 161)
		/// </summary>
		/// <param name="values"></param>
		public void AddValues(string values) 
		{
            // Splits on spaces and ignores runs of spaces, then appends the tokens after any
            // existing values, storing -1 for a token that fails to parse; for example, "5 x 7"
            // added to [1] gives [1, 5, -1, 7].
            if (values != null)
            {
                string[] _varden = values.Split(new char[] {' '}, StringSplitOptions.RemoveEmptyEntries);
                int offset = 0;
                // An empty existing array is treated like null and replaced outright, so offset
                // stays 0.
                if (varden == null || varden.Length == 0)
                {
                    varden = new int[_varden.Length];
                }
                else
                {
                    // från extensions har man skrivit över befintliga värden
                    int[] grundVarden = new int[_varden.Length + varden.Length];
                    for (int i = 0; i < varden.Length; i++)
                    {
                        grundVarden[i] = varden[i];
                    }
                    // offset marks where the new tokens start, just after the copied old values.
                    offset = varden.Length;
                    varden = grundVarden;
                }
                for (int i = 0; i < _varden.Length; i++)
                {
                    int val = -1;
                    if (Int32.TryParse(_varden[i], out val))
                    {
                        varden[offset + i] = val; 
                    } 
                    else 
                    {
                        varden[offset + i] = -1;
                    }
                }
            }
            else
            {
                // a null string was encountered, which indicates an empty variable
                varden = new int[] { -1 };
            }
		}

		// metod som lägger till ett värde i slutet av arrayen
		public void AddValue(int value)
		{
			// Grows the array by exactly one on each call and copies every existing value each
			// time.
			if (varden == null)
			{
				varden = new int[1];
				varden[0] = value;
			}
			else
			{
				int[] tmp = new int[varden.Length + 1];
				varden.CopyTo(tmp, 0);
				tmp[tmp.Length-1] = value;
				varden = tmp;
			}

		}
		// Add values
		public void AddValues(params int[] initiering)
		{
            // Appends the given ints after the existing values; there is no parsing here, so every
            // input value, including -1, is kept as given.
            if (initiering != null)
            {
                if (varden == null || varden.Length == 0)
                {
                    varden = new int[initiering.Length];
                    for (int i = 0; i < initiering.Length; i++)
                    {
                        varden[i] = initiering[i];
                    }
                }
                else
                {
                    // från extensions har man skrivit över befintliga värden
                    int[] grundVarden = new int[initiering.Length + varden.Length];
                    for (int i = 0; i < varden.Length; i++)
                    {
                        grundVarden[i] = varden[i];
                    }

                    for (int i = 0; i < initiering.Length; i++)
                    {
                        grundVarden[varden.Length + i] = initiering[i];
                    }
                    varden = grundVarden;
                }
            }
            else
            {
                // A null array replaces any existing values with a single -1 instead of appending,
                // which also happens in both string overloads.
                varden = new int[1] { -1 };
            }
        }

		/// <summary>
		/// A single -1 placeholder left by a null input still counts as having values.
		/// </summary>
		public bool HasValues()
		{
			if (varden == null || varden.Length == 0)
				return false;
			else 
				return true;
		}

		// Add values
		public void AddValues(params string[] initiering)
		{
            // Follows the same append rule as the space-separated overload, but each element is
            // one token and is not split further; an empty element fails to parse and becomes -1.
            if (initiering != null)
            {
                int offset = 0;
                if (varden == null || varden.Length == 0)
                {
                    varden = new int[initiering.Length];
                }
                else
                {
                    // från extensions har man skrivit över befintliga värden
                    int[] grundVarden = new int[initiering.Length + varden.Length];
                    for (int i = 0; i < varden.Length; i++)
                    {
                        grundVarden[i] = varden[i];
                    }
                    offset = varden.Length;
                    varden = grundVarden;
                }
                for (int i = 0; i < initiering.Length; i++)
                {
                    int val = -1;
                    if (Int32.TryParse(initiering[i], out val))
                    {
                        varden[offset + i] = val;
                    }
                    else
                    {
                        varden[offset + i] = -1;
                    }
                }
            }
            else
            {
                varden = new int[1] {-1};
            }
        }

        #region public methods

        /// <summary>
        /// Out-of-range reads return -1, the same value used for empty or unparseable entries, and
        /// out-of-range writes are ignored and never grow the array.
        /// </summary>
        public int this [int index] 
		{ 
			get 
			{ 
				if (index < varden.Length && index >= 0) 
					return varden[index]; 
				else 
					return -1; 
			} 
			set 
			{ 
				if (index < varden.Length && index >= 0) 
					varden[index] = value; 
			} 
		}
		#endregion

		/// <summary>
		/// Returns the same count as Length, and 0 while nothing has been added.
		/// </summary>
		public int AntalVarden()
		{
           	if (varden == null) return 0;
			return(varden.Length);
		}

		public int Length
		{
			get 
			{
				if (varden == null) return 0;
				return (varden.Length);
			}
		}

		/// <summary>
		/// Lägger till en variabel och byter ut alla med högre index, lägger till i slutet om index finns
		/// </summary>
		/// <param name="index">-index där värdet ska skrivas</param>
		/// <param name="value">-välj lp för att skrivat tom lp-rad (-1)</param>
		public void AddValueToEnd(int index, int value)
		{
			// Builds an array one longer and copies the old values in order, putting value at
			// index and shifting later values one step right. For example, [10, 20, 30] with index
			// 1 and value 5 gives [10, 5, 20, 30], and index 3 appends at the end.
			int [] tmpArray = new int[AntalVarden() + 1];
			int j = 0;
			for (int i = 0; i < tmpArray.Length; i++)
			{
				if (i == index)
				{
					tmpArray[i] = value;
				}
				else
				{
					tmpArray[i] = varden[j];
					j++;
				}
			}

			// rewrite the varden array
			this.varden = tmpArray;
		}

		/// <summary>
		/// Represents Stanford variable
		/// </summary>
		/// <returns></returns>
		public string ToStanfordString()
		{
			// Emits number, type and each value separated by single spaces and ending with " ~";
			// for example, VarNr 5, VarTyp 1 and [3, -1] give "5 1 3 -1 ~". Null values give an
			// empty string, so nothing is written for a variable that was never filled.
			string ret;
			if (varden == null)
				return "";
			ret = this.VarNr.ToString() + " " + this.VarTyp.ToString();
			for (int i = 0; i < varden.Length; i++)
			{
				ret += " " + varden[i].ToString();
			}
			ret += " ~";
			return ret;
		}

        /// <summary>
        /// Returns a fresh copy, so callers can change the list without touching this variable.
        /// </summary>
        public List<int> ToList()
        {
            List<int> returnList = new List<int>();
            if (varden == null) return returnList;
			for (int i = 0; i < varden.Length; i++)
			{
                returnList.Add(varden[i]); 
			}
            return returnList;
		}

        /// <summary>
        /// Returns the internal array itself, possibly null, so writes through it change this
        /// variable until the next append swaps in a new array.
        /// </summary>
        public int[] ToArray()
        {
            return varden;
        }
    }

    /// <summary>
    /// Follows the same enumeration rules as NumeriskVariabelEnum, over a string array.
    /// </summary>
    public class StrangVariabelEnum : IEnumerator
    {
        public string[] mVarden;

        // Enumerators are positioned before the first element
        // until the first MoveNext() call.
        private int position = -1;

        public StrangVariabelEnum(string[] list)
        {
            mVarden = list;
        }

        public bool MoveNext()
        {
            position++;
            return (position < mVarden.Length);
        }

        public void Reset()
        {
            position = -1;
        }

        public object Current
        {
            get
            {
                try
                {
                    return mVarden[position];
                }
                catch (IndexOutOfRangeException)
                {
                    throw new InvalidOperationException();
                }
            }
        }
    }

	/// <summary>
	/// Text counterpart of NumeriskVariabel. Here AddValues replaces existing values instead of
	/// appending, and only AddValue and the indexer setter extend the array.
	/// </summary>
	public class StrangVariabel: IEnumerable
	{ 
		/// <summary>
		/// Each element is one text line of the variable; the array is null until values are set.
		/// </summary>
		private string[] varden; 
		private int mNummer; 
		private int mTyp;
		
		public IEnumerator GetEnumerator()
		{
			return new StrangVariabelEnum(varden); 
		}

		public int VarNr 
		{ 
			get 
			{ 
				return mNummer; 
			} 
			set 
			{ 
				mNummer = value; 
			} 
		} 
		public int VarTyp 
		{ 
			get 
			{ 
				return mTyp; 
			} 
			set 
			{ 
				mTyp = value; 
			} 
		} 

		private void SetNamn(int nummer, int typ)
		{
			this.VarNr = nummer; 
			this.VarTyp = typ; 
		}
		// sets name of objects
        public StrangVariabel(int nummer, int typ, params string[] initiering)
        {
            this.SetNamn(nummer, typ);
            this.AddValues(initiering);
        }

        public StrangVariabel(int nummer, int typ, string s)
        {
            this.SetNamn(nummer, typ);
            this.AddValues(s);
        }

        public StrangVariabel(string s)
        {
            this.AddValues(s);
        }

		public StrangVariabel (params string[] initiering)
		{
            this.AddValues(initiering);
		}

		/// <summary>
		/// Used when reading from Stanford file
		/// </summary>
		/// <param name="var"></param>
		public StrangVariabel(StanfordVariabel var, ref StandForDNETMessageList messageList)
        {
            // Text values are taken as they are; a numeric source triggers the warning, and each
            // int is then appended as its decimal string, so 12 becomes "12".
            if (!var.ArNumerisk)
            {
				AddValues(var.AlfaNumeriskVardeLista.ToArray());
			}
            else
            {
                messageList.AddMessage(StandForDNETMessageEnum.WARNING_WRONG_TYPE_NUMERIC, new object[] { var.VariabelNummer, var.TypNummer });

                if (var.NumeriskVardeLista.Count > 0)
                {

                    foreach (int i in var.NumeriskVardeLista)
                    {
                        AddValue(i.ToString());
                    }
                }
            }
			this.VarNr = var.VariabelNummer;
			this.VarTyp = var.TypNummer;

		}

        /// <summary>
        /// Replaces any existing values with a copy of the given array; null leaves the single
        /// string "-1".
        /// </summary>
        public void AddValues(params string[] initiering)
        {
            if (initiering != null)
            {
                varden = new string[initiering.Length];
                for (int i = 0; i < initiering.Length; i++)
                {
                    varden[i] = initiering[i];
                }
            }
            else
            {
                varden = new string[1] {"-1"};
            }
        }

        /// <summary>
        /// Splits on '\n' only and keeps empty lines and any '\r', so "a\n\nb" gives the three
        /// entries "a", "" and "b".
        /// </summary>
        public void AddValues(string s)
        {
            if (s != null)
            {
                string[] lines = s.Split(new char[] { '\n' });
                varden = new string[lines.Length];
                for (int i = 0; i < lines.Length; i++)
                {
                    varden[i] = lines[i];
                }
            }
            else
            {
                varden = new string[1] {"-1"};
            }
        }

        public void AddValue(string value)
        {
            if (varden == null)
            {
                varden = new string[1];
                varden[0] = value;
            }
            else
            {
                string[] tmp = new string[varden.Length + 1];
                varden.CopyTo(tmp, 0);
                tmp[tmp.Length - 1] = value;
                varden = tmp;
            }

        }

		#region public methods

		/// <summary>
		/// Out-of-range reads return an empty string. The setter inserts rather than overwrites, so
		/// assigning "x" at index 0 on ["a", "b"] gives ["x", "a", "b"].
		/// </summary>
		public string this[int index] 
		{ 
			get 
			{ 
				if (index < varden.Length && index >= 0) 
					return varden[index]; 
				else 
					return ""; 
			} 
			set 
			{ 
				this.AddValueAtIndex(index, value);
			} 
		}
		#endregion

		public int AntalVarden()
		{
			if (varden == null) return 0;
			return(varden.Length);
		}

		public int Length
		{
			get 
			{
				if (varden == null) return 0;
				return(varden.Length);
			}
		}

		/// <summary>
		/// Inserts value at given index, later values are moved one step
		/// Same as this[] = value
		/// </summary>
		/// <param name="index">-index där värdet ska skrivas</param>
		public void AddValueAtIndex(int index, string value)
		{
			// Uses the same shifting copy as NumeriskVariabel.AddValueToEnd; an index equal to the
			// current count appends at the end.
			string [] tmpArray = new string[AntalVarden() + 1];
			int j = 0;
			for (int i = 0; i < tmpArray.Length; i++)
			{
				if (i == index)
				{
					tmpArray[i] = value;
				}
				else
				{
					tmpArray[i] = varden[j];
					j++;
				}
			}

			// rewrite the varden array
			this.varden = tmpArray;
		}


		public bool HasValues()
		{
			if (varden == null)
				return false;
			else if (varden.Length == 0)
				return false;
			else 
				return true;
		}

		/// <summary>
		/// Represents Stanford variable
		/// </summary>
		/// <returns></returns>
		public string ToStanfordString()
		{
			// Writes number, type and a trailing space, then each value preceded by '\n', with '~'
			// right after the last value; for example, VarNr 10, VarTyp 3 and ["ab", "cd"] give
			// "10 3 \nab\ncd~". StanfordLasare reads a chunk as text when it contains a line
			// break, which this layout provides.
			string ret;
			if (varden == null)
				return "";
			ret = this.VarNr.ToString() + " " + this.VarTyp.ToString() + " ";
			for (int i = 0; i < varden.Length; i++)
			{
				ret += "\n" + varden[i];
			}
			ret += "~";
			return ret;
            
		}

    }
}
