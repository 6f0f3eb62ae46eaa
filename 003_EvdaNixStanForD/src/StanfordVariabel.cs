/*
 * Holds one parsed Stanford variable: its variable and type numbers plus an integer list or a
 * string list. Which list is non-null decides how it is treated, and both ArNumerisk and
 * AntalVarden check the integer list first.
 */
using System;
using System.Collections.Generic;

namespace EvdaNix.StanForD
{
	/// <summary>
	/// Klass för att representera en stanford variabel
	/// </summary>
	public class StanfordVariabel
	{
		/// <summary>
		/// Public and settable; StanfordLasare fills one list, and NumeriskVariabel and
		/// StrangVariabel read them.
		/// </summary>
		public List<int> NumeriskVardeLista;
		public List<String> AlfaNumeriskVardeLista; 
		private int mTypNummer;
		private int mVariabelNummer;

        public StanfordVariabel()
        {

        }

		#region Constructors
		// NumeriskVardeLista
		public StanfordVariabel(int variabelnummer, int typnummer, int numerisktVarde)
		{ 
			this.mVariabelNummer = variabelnummer; 
			this.mTypNummer = typnummer; 
			this.NumeriskVardeLista = new List<int>(); 
			this.NumeriskVardeLista.Add(numerisktVarde); 
		} 
		// AlfaNumeriskVardeLista
		public StanfordVariabel(int variabelnummer, int typnummer, String alfanumerisktVarde)
		{ 
			this.mVariabelNummer = variabelnummer; 
			this.mTypNummer = typnummer; 
			this.AlfaNumeriskVardeLista = new List<String>(); 
			this.AlfaNumeriskVardeLista.Add(alfanumerisktVarde); 
		} 
		// NumeriskVardeLista
		public StanfordVariabel(int variabelnummer, int typnummer, List<int> numeriskVardelista)
		{ 
			this.mVariabelNummer = variabelnummer; 
			this.mTypNummer = typnummer; 
			// Stores the caller's list itself, so the caller's later changes show up here.
			this.NumeriskVardeLista = numeriskVardelista; 
		} 
		// AlfaNumeriskVardeLista
		public StanfordVariabel(int variabelnummer, int typnummer, List<String> alfaNumeriskVardeLista)
		{ 
			this.mVariabelNummer = variabelnummer; 
			this.mTypNummer = typnummer; 
			this.AlfaNumeriskVardeLista = alfaNumeriskVardeLista; 
		} 
		#endregion
		#region Public methods
		public int VariabelNummer 
		{ 
			get 
			{ 
				return mVariabelNummer; 
			} 
			set 
			{ 
				mVariabelNummer = value; 
			} 
		} 
		public int TypNummer 
		{ 
			get 
			{ 
				return mTypNummer; 
			} 
			set 
			{ 
				mTypNummer = value; 
			} 
		}

		/// <summary>
		/// True for any non-null integer list, even an empty one, whatever the string list holds.
		/// </summary>
		public bool ArNumerisk
		{
			get
			{
				if (NumeriskVardeLista != null)
					return true;
				return false;
			}
		}

		/// <summary>
		/// When both lists are set, only the integer count is returned.
		/// </summary>
		public int AntalVarden()
		{
			if (NumeriskVardeLista != null)
				return this.NumeriskVardeLista.Count;
			else if (AlfaNumeriskVardeLista != null)
				return this.AlfaNumeriskVardeLista.Count; 
			return(0); 
		}
		#endregion
	}
}
