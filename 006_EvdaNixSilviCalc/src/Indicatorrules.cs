/*
 * Holds per-species tables of Indicator records, fills them with defaults for the Tall and Gran
 * species, and then lets an optional text file beside the assembly override single values.
 * ClearIndicators builds MaxTradSlag lists of MaxAntIndiaktor blank entries. SetDefaultRegIndAptan
 * calls it, writes twelve named entries per species into slots 0 to 11 and then applies the file.
 * The getters read the shared m_SpecieIndicators table and return the stored Indicator objects
 * themselves, so a caller that changes a returned object changes the table. SetDefaultRegIndAptan
 * must run before any getter, because the table is null until then.
 */
using System;
using System.Linq;
using EvdaNix.StanForD;
using EvdaNix.Schema.StanForD.v1_2;
using EvdaNix.SilviCalc;

namespace EvdaNix.SilviCalc
{
	internal class IndicatorRules
	{
		/// <summary>
		/// Length of every ToppAvkortning and RotAvkortning array created in this class.
		/// </summary>
		public const int MaxAvkModuler = 3;
		public const int MaxAvkortNr = 20;
		public const int MaxAvkortning = 60;

                /// <summary>
                /// Number of slots in each species list; slots past the twelve defaults stay blank,
                /// with IndicatorRule 0 and an empty Name.
                /// </summary>
                public const int MaxAntIndiaktor = 30;

                /// <summary>
                /// Number of species lists; (int)TradSlag.TALL and (int)TradSlag.GRAN are used as
                /// indexes, so both must be below 5.
                /// </summary>
                const int MaxTradSlag = 5;
    
                /// <summary>
                /// One list per species index, null until ClearIndicators runs and holding
                /// MaxAntIndiaktor entries per list after it.
                /// </summary>
                System.Collections.Generic.List<Indicator>[] m_SpecieIndicators;
    
                /// <summary>
                /// Replaces the whole table with fresh lists and drops the earlier objects, so
                /// references handed out before a reset no longer point into the table. Every entry
                /// starts with Stockdelar 1, all other numbers 0, Dominant false and two zeroed
                /// arrays of MaxAvkModuler ints.
                /// </summary>
                void ClearIndicators()
                {
        	m_SpecieIndicators = new System.Collections.Generic.List<Indicator>[MaxTradSlag];
        	for(var i = 0 ; i < MaxTradSlag ; ++i)
        	{
        		m_SpecieIndicators[i] = new System.Collections.Generic.List<Indicator>();
        		for(var j = 0 ; j < MaxAntIndiaktor ; ++j)
        		{
        			var indi = new Indicator
					{
        					IndicatorRule=0,
        					Name="",
        					Quality=0,
        					TopTolerance=0,
        					RootTolerance=0,
        					Stockdelar=1,
        					TopBreakDiameter=0,
        					Dominant=false,
        					NedS=0,
        					ToppAvkortning=new int[IndicatorRules.MaxAvkModuler],
        					RotAvkortning=new int[IndicatorRules.MaxAvkModuler]
        			
        		};
        			for(var k=0 ; k<IndicatorRules.MaxAvkModuler ; ++k)
        			{
        				indi.ToppAvkortning[k]=0;
        				indi.RotAvkortning[k]=0;
        			}
        			m_SpecieIndicators[i].Add(indi);
        			
        		}
        		
        	}
        }
    
    
    
    public void SetDefaultRegIndAptan()
    {
    //Tall
    	ClearIndicators();
    	// Tall entries are written first; the species index picks the list and the second
    	// GetIndicatorRule argument picks the slot.
    	int SpecieIndex = (int)TradSlag.TALL;
    	
    	
    	// Indicator is a class, so indi is the object stored in the list and each assignment below
    	// edits the table in place.
    	var indi = GetIndicatorRule(SpecieIndex,0);
    	indi.IndicatorRule=(1);
    	indi.Name="Rotröta";
    	indi.Quality=(6);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	// Gives the entry new zeroed cut arrays in place of those made by ClearIndicators.
    	indi.ToppAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	indi.RotAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	
    	 indi = GetIndicatorRule(SpecieIndex,1);
    	indi.IndicatorRule=(2);
    	indi.Name="Skada";
    	indi.Quality=(6);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	indi.ToppAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	indi.RotAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	
    	 indi = GetIndicatorRule(SpecieIndex,2);
    	indi.IndicatorRule=(3);
    	indi.Name="Tvärkrök";
    	indi.Quality=(6);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);	
    	
    	indi.ToppAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	indi.RotAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	
    	 indi = GetIndicatorRule(SpecieIndex,3);
    	indi.IndicatorRule=(4);
    	indi.Name="Långkrök";
    	indi.Quality=(6);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	indi.ToppAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	indi.RotAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	
    	 indi = GetIndicatorRule(SpecieIndex,4);
    	indi.IndicatorRule=(5);
    	indi.Name="Kvalitetsbyte";
    	// Quality is 0 here, while the other Tall entries except Toppbrott use 5 to 8.
    	indi.Quality=(0);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	indi.ToppAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	indi.RotAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	
    	 indi = GetIndicatorRule(SpecieIndex,5);
    	indi.IndicatorRule=(6);
    	indi.Name="Massavedskvalitet";
    	indi.Quality=(6);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	indi.ToppAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	indi.RotAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	
    	
    	 indi = GetIndicatorRule(SpecieIndex,6);
    	indi.IndicatorRule=(7);
    	// The only default entry with Dominant true, zero tolerances and a TopBreakDiameter of
    	// 100.
    	indi.Name="Toppbrott";
    	indi.Quality=(0);
    	indi.TopTolerance=(0);
    	indi.RootTolerance=(0);
    	indi.TopBreakDiameter=(100);
    	indi.Stockdelar=(1);
    	indi.Dominant=(true);
    	
    	indi.ToppAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	indi.RotAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	
    	 indi = GetIndicatorRule(SpecieIndex,7);
    	indi.IndicatorRule=(8);
    	indi.Name="Tjurved";
    	indi.Quality=(5);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	indi.ToppAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	indi.RotAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	
    	 indi = GetIndicatorRule(SpecieIndex,8);
    	indi.IndicatorRule=(9);
    	indi.Name="Övrigt";
    	indi.Quality=(6);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    		
    	indi.ToppAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	indi.RotAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	
    	 indi = GetIndicatorRule(SpecieIndex,9);
    	indi.IndicatorRule=(10);
    	indi.Name="Primamassaved";
    	indi.Quality=(6);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	indi.ToppAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	indi.RotAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	
    	 indi = GetIndicatorRule(SpecieIndex,10);
    	indi.IndicatorRule=(11);
    	indi.Name="Sulfatmassaved";
    	indi.Quality=(7);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	indi.ToppAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	indi.RotAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	
    	 indi = GetIndicatorRule(SpecieIndex,11);
    	indi.IndicatorRule=(12);
    	indi.Name="Brännved";
    	indi.Quality=(8);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    
    	indi.ToppAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	indi.RotAvkortning = new int[IndicatorRules.MaxAvkModuler];
    
    //Gran
    	SpecieIndex = (int)TradSlag.GRAN;
     		
    	
    	 indi = GetIndicatorRule(SpecieIndex,0);
    	indi.IndicatorRule=(1);
    	indi.Name="Rotröta";
    	indi.Quality=(6);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	 indi = GetIndicatorRule(SpecieIndex,1);
    	indi.IndicatorRule=(2);
    	indi.Name="Skada";
    	indi.Quality=(6);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	 indi = GetIndicatorRule(SpecieIndex,2);
    	indi.IndicatorRule=(3);
    	indi.Name="Tvärkrök";
    	indi.Quality=(6);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	// Differs from the Tall entry: Stockdelar is 2 here instead of 1.
    	indi.Stockdelar=(2);
    	indi.Dominant=(false);	
    	
    	
    	 indi = GetIndicatorRule(SpecieIndex,3);
    	indi.IndicatorRule=(4);
    	indi.Name="Långkrök";
    	indi.Quality=(6);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	 indi = GetIndicatorRule(SpecieIndex,4);
    	indi.IndicatorRule=(5);
    	indi.Name="Kvalitetsbyte";
    	indi.Quality=(0);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	 indi = GetIndicatorRule(SpecieIndex,5);
    	indi.IndicatorRule=(6);
    	indi.Name="Massavedskvalitet";
    	indi.Quality=(6);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	
    	 indi = GetIndicatorRule(SpecieIndex,6);
    	indi.IndicatorRule=(7);
    	indi.Name="Toppbrott";
    	indi.Quality=(0);
    	indi.TopTolerance=(0);
    	indi.RootTolerance=(0);
    	indi.TopBreakDiameter=(100);
    	indi.Stockdelar=(1);
    	indi.Dominant=(true);
    	
    	 indi = GetIndicatorRule(SpecieIndex,7);
    	indi.IndicatorRule=(8);
    	indi.Name="Tjurved";
    	// Quality 4, one lower than the Tall Tjurved entry.
    	indi.Quality=(4);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	indi.ToppAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	indi.RotAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	
    	 indi = GetIndicatorRule(SpecieIndex,8);
    	indi.IndicatorRule=(9);
    	indi.Name="Övrigt";
    	indi.Quality=(6);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    		
    	 indi = GetIndicatorRule(SpecieIndex,9);
    	indi.IndicatorRule=(10);
    	indi.Name="Primamassaved";
    	indi.Quality=(6);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	indi.ToppAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	indi.RotAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	
    	 indi = GetIndicatorRule(SpecieIndex,10);
    	indi.IndicatorRule=(11);
    	indi.Name="Sulfatmassaved";
    	indi.Quality=(7);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	indi.ToppAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	indi.RotAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	
    	 indi = GetIndicatorRule(SpecieIndex,11);
    	indi.IndicatorRule=(12);
    	indi.Name="Brännved";
    	indi.Quality=(8);
    	indi.TopTolerance=(50);
    	indi.RootTolerance=(50);
    	indi.TopBreakDiameter=(0);
    	indi.Stockdelar=(1);
    	indi.Dominant=(false);
    	
    	indi.ToppAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	indi.RotAvkortning = new int[IndicatorRules.MaxAvkModuler];
    	  
    	// Runs last so that values read from the file override the defaults set above.
    	SetIndicatorRulesFromConfigFile();
    }

/// <summary>
/// Reads the file whose name is the assembly path plus ".indicatorrules.yaml"; when that file is
/// missing nothing changes. Each usable line gives species, name, parameter and value, separated by
/// ':' or '.', and sets one field of one existing entry.
/// </summary>
void SetIndicatorRulesFromConfigFile()
{
 var path = GetType().Assembly.Location + ".indicatorrules.yaml";
 if (!System.IO.File.Exists(path))
  return;

 var allLines = System.IO.File.ReadAllLines(path);
 foreach (var line in allLines)
 {
  // Blank lines and lines starting with '#' are skipped; a '#' later in a line cuts off the rest
  // of that line.
  if (string.IsNullOrWhiteSpace(line) || line.StartsWith("#"))
   continue;
  var config = line.Split('#').FirstOrDefault()?.Trim();
  if (string.IsNullOrWhiteSpace(config))
   continue;
  // Example: "Gran.Tjurved.Quality: 6" splits into Gran, Tjurved, Quality and " 6". Lines with
  // fewer than four parts are ignored, and so are parts after the fourth, so a value written "1.5"
  // is read as 1.
  var parameters = config.Split(':', '.');
  if (parameters.Length < 4)
   continue;
  // Stripping non-word characters removes spaces and quotes, so " Tall " still matches; species
  // other than Tall and Gran skip the line.
  var tradslag = parameters[0].RemoveAllNonAlphanumeric();

  System.Collections.Generic.List<Indicator> indicatorRules;
  
  if (tradslag.Matches("Tall"))
   indicatorRules = m_SpecieIndicators[(int) TradSlag.TALL];
  else if (tradslag.Matches("Gran"))
	   indicatorRules = m_SpecieIndicators[(int) TradSlag.GRAN];
  else
	   continue;

  var name = parameters[1].RemoveAllNonAlphanumeric();
  var parameterName= parameters[2].RemoveAllNonAlphanumeric();
  // Only letters, digits and underscores are kept, so a value such as " 6 " becomes "6" before
  // parsing.
  var valueStringLowerCase = parameters[3].RemoveAllNonAlphanumeric().ToLower();

  // Picks the first entry whose Name equals the stripped name, ignoring case; no match skips the
  // line. Letters such as ä and ö count as word characters, so names like Tvärkrök keep their
  // spelling and still match.
  var indicatorRule = indicatorRules.Where(x => name.Equals(x.Name, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
  if (indicatorRule == null)
   continue;

  // Parameter names are compared ignoring case. An unknown parameter, or a value that fails to
  // parse, leaves the entry unchanged; Name, Stockdelar and the cut arrays cannot be set from the
  // file.
  if (parameterName.Matches("Quality"))
  {
   int value;
   if (int.TryParse(valueStringLowerCase, out value) )
   {
       indicatorRule.Quality = value;
   }
  }
  else if (parameterName.Matches("TopTolerance"))
  {
   int value;
   if( int.TryParse(valueStringLowerCase, out value))
   {
      indicatorRule.TopTolerance = value;
   }
  }
  else if (parameterName.Matches("RootTolerance"))
  {
   int value;
   if (int.TryParse(valueStringLowerCase, out value))
   {
      indicatorRule.RootTolerance = value;
   }
  }
  else if (parameterName.Matches("TopBreakDiameter"))
  {
   int value;
   if (int.TryParse(valueStringLowerCase, out value))
   {
      indicatorRule.TopBreakDiameter = value;
   }
  }
  else if (parameterName.Matches("NedS"))
  {
	  int value;
	  if (int.TryParse(valueStringLowerCase, out value))
	  {
		  indicatorRule.NedS = value;
	  }
  }
else if (parameterName.Matches("Dominant"))
   {
   	bool value;
   	// bool.TryParse accepts true or false in any case; anything else, such as 1, is rejected.
   	if (bool.TryParse(valueStringLowerCase, out value))
   	{
   				indicatorRule.Dominant = value;
   	}
   }

 }
}

      
      /// <summary>
      /// Returns the stored object, not a copy; an out-of-range species throws
      /// IndexOutOfRangeException and an out-of-range slot throws ArgumentOutOfRangeException.
      /// </summary>
      public Indicator GetIndicatorRule(int spec, int i)
	{
	return m_SpecieIndicators[spec][i];
	}
	
	
	
	/// <summary>
	/// Returns the first entry in slot order whose IndicatorRule equals typ, or slot 0 when none
	/// does. With the defaults, typ 7 gives Toppbrott in slot 6, typ 0 gives the first blank slot,
	/// 12, and typ 99 falls back to Rotröta in slot 0.
	/// </summary>
	public Indicator GetIndicatorRuleByTyp(int spec, int typ)
	{
		foreach (var indi in m_SpecieIndicators[spec].Where(indi => indi.IndicatorRule == typ))
		{
			return indi;
		}
		return m_SpecieIndicators[spec][0];
	}	
	
	
	/// <summary>
	/// Returns 0 for a species index at or past the array length, and otherwise the full list size,
	/// which is 30 after ClearIndicators, blank slots included.
	/// </summary>
	public int GetNoIndicators(int spec)
	{
		if(m_SpecieIndicators.Length<=spec ) return 0;
		else return m_SpecieIndicators[spec].Count;
		
	}
	
	
    	
    /// <summary>
    /// Mutable record shared by reference between the table and every caller of the getters.
    /// </summary>
    public class Indicator
    {
    	public int IndicatorRule;
		public string Name;
		public int Quality;
		public int TopTolerance;
		public int RootTolerance;
		public int TopBreakDiameter;
		public int NedS;
		public bool Dominant;
		
		
		public int Stockdelar
		{
			get;
			set;
		}
		
		
		
		
		/// <summary>
		/// Arrays of MaxAvkModuler ints, all zero in every entry built in this class.
		/// </summary>
		public int[] ToppAvkortning;
		public int[] RotAvkortning;
	


    }
    
	}
}
