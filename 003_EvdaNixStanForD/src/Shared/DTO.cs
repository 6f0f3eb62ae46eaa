using System.Collections.Generic;

namespace EvdaNix.StanForD.Shared
{
	public class SkadedefinitionDTO
	{
		
		/// <summary>
		/// När man har avverkat en tall som ska räknas mäter man diametern på ett ställe i kronan. När denna diameter ligger mellan definierat min och max värden
		/// så räknas en skada per provträdet till 1. Tillämpas endast på tall.
		/// </summary>
		public int SistaTimmerDiameterMedel { get; set; }
		public int SistaTimmerDiameterMin { get; set; }
		public int SistaKapDiameterMedel { get; set; }
		public int SistaKapDiameterMin { get; set; }
		public decimal FrekvensToppbrott { get; set; }
		public decimal FrekvensManuelltKapRot { get; set; }
		public decimal FrekvensManuelltKapÖvrigt { get; set; }
		public decimal FrekvensStamfelsvedRot { get; set; }
		public decimal FrekvensStamfelsvedÖvrigt { get; set; }
	}
	/// <summary>
	/// Damage definition for one species: Trädslagsskadedefinition is a single definition, and
	/// SkadedefinitionLista holds one per Dbhklass.
	/// </summary>
	public class TrädslagSkadedefinitionDTO
	{
		public string Trädslagsnamn { get; set; }
		public string SpeciesGroupUserID { get; set; }
		/// <summary>
		/// Left null unless the caller sets it; nothing here creates the list.
		/// </summary>
		public List<DbhSkadedefinitionDTO> SkadedefinitionLista { get; set; }
		public SkadedefinitionDTO Trädslagsskadedefinition { get; set; }

		
		
	}
	public class DbhSkadedefinitionDTO
	{
		public SkadedefinitionDTO Skadedefinition { get; set; }
		public int Dbhklass { get; set; }
	}

	/// <summary>
	/// DTO för Skadeinventeringsaplykationerna, den som innehåller info på beräkningsytenivå
	/// </summary>
	public class BeräkningsytaSkadorInfoDTO
	{
		
		public int Longitud { get; set; }
		public int Latitud { get; set; }
		public int Altitud { get; set; }
		public string Traktnamn { get; set; }
		public int BeräkningsytaId { get; set; }
		public List<TrädslagBeräkningsytaSkadorDTO> Trädslag { get; set; }
	}

	/// <summary>
	/// EO för skadelangatningen
	/// </summary>
	public class TrädslagBeräkningsytaSkadorDTO
	{
		public string Trädslagsnamn { get; set; }
		public string SpeciesGroupUserID { get; set; }
		public decimal Trädslagsandel { get; set; }
		public decimal Grundyta { get; set; }
		public decimal DGV { get; set; }
		public decimal HGV { get; set; }
		public decimal AndelManuellaKap { get; set; }
		public decimal AndelStamfelsved { get; set; }
		public decimal MedeldiameterToppTimmer { get; set; }
		public decimal MedeldiameterTopp { get; set; }
		public int AntalFällda { get; set; }
		public int AntalUpparbetade { get; set; }
	}
}
