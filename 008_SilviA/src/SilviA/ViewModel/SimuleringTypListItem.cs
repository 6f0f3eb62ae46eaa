using App.Threading;
using EvdaNix.StanForD;
using SilviA.Classes;
using System;
using System.IO;

namespace SilviA.ViewModel
{
  /// <summary>
  /// Klass för att i de olika HPR-filerna av typ SC_1, SC_2 osv av typ "Tillståndspunkt" som lett till 
  /// faktiska utfall spara undan viss info per tillståndspunkt
  /// </summary>
  public class SimuleringTypListItem : EventHandlingHelperClass
  {
    /// <summary>
    /// Parent must be assigned before IsSelected is set, or UpdateSelection throws. It runs on
    /// every assignment, even when the value is unchanged.
    /// </summary>
    private bool isSelected;
    private int antalStammar;
    private DateTime tidpunkt;
    private decimal utfallm3fub;
    private decimal utfallm3fpb;
    private decimal utfallm3pris;
    private decimal utfallVärde;
    private decimal? värdePerM3pris;
    private decimal? värdePerM3fub;
    private bool hprFilSparad;
    private string anteckning;

    public SimuleringTypListItem() { }

    public bool IsSelected
    {
      get => isSelected;
      set
      {
        SetProperty(ref isSelected, value, true, Strings.GetString(79755));
        Parent.UpdateSelection();
      }
    }


    public int AntalStammar { get => antalStammar; set => SetProperty(ref antalStammar, value, Strings.GetString(101570)); }

    public DateTime Tidpunkt { get => tidpunkt; set => SetProperty(ref tidpunkt, value, Strings.GetString(1439)); }

    /// <summary>
    /// Stocknotevolym i stående volym efter uttaget
    /// </summary>
    public decimal Utfallm3fub { get => utfallm3fub; set => SetProperty(ref utfallm3fub, value, Strings.GetString(1456)); }

    /// <summary>
    /// Stocknotevolym i stående volym efter uttaget
    /// </summary>
    public decimal Utfallm3fpb { get => utfallm3fpb; set => SetProperty(ref utfallm3fpb, value, Strings.GetString(1479)); }



    /// <summary>
    /// Beräknade kubikmeterintäkter per tillstånd
    /// </summary>
    public decimal Utfallm3pris { get => utfallm3pris; set => SetProperty(ref utfallm3pris, value, Strings.GetString(1502)); }

    /// <summary>
    /// Värde av beräknade kubikmeterintäkter per tillstånd
    /// </summary>
    public decimal UtfallVärde { get => utfallVärde; set => SetProperty(ref utfallVärde, value, Strings.GetString(1527)); }

    /// <summary>
    /// Förädlingsvärde per m3 enligt prisetypen
    /// </summary>
    public decimal? VärdePerM3pris { get => värdePerM3pris; set => SetProperty(ref värdePerM3pris, value, Strings.GetString(101595)); }

    /// <summary>
    /// Förädlingsvärde per m3fub
    /// </summary>
    public decimal? VärdePerM3fub { get => värdePerM3fub; set => SetProperty(ref värdePerM3fub, value, Strings.GetString(101624)); }

    /// <summary>
    /// Visar om denna tillåtspunkt har en tillhörande hpr-fil sparade
    /// </summary>
    public bool HprFilSparad { get => hprFilSparad; set => SetProperty(ref hprFilSparad, value, Strings.GetString(101651)); }

    /// <summary>
    /// Används för förklaringar av omständigheter kring tillståndspunkten
    /// </summary>
    public string Anteckning { get => anteckning; set => SetProperty(ref anteckning, value, Strings.GetString(1575)); }

    internal SimprojFileHandler Parent { get; set; }

    /// <summary>
    /// Realiserade simuleringar sparas undan enligt standard i katalogstrukturen så att man kan gå tillbaka till data
    /// </summary>
    internal string HprFilSökväg { get; set; }


    /// <summary>
    /// Originalet
    /// </summary>
    internal HarvestedProductionInterface_v3p6 HprFil { get; set; }

    /// <summary>
    /// Kolla om detta fallet innehåller en HPR
    /// </summary>
    internal bool HasHprFile()
    {
      // Only the in-memory HprFil counts. A file saved at HprFilSökväg alone still gives false.
      return this.HprFil != null;

    }

    /// <summary>
    /// Returnera originalet
    /// </summary>
    internal bool TryGetHprFile(
    out HarvestedProductionInterface_v3p6 harvestedProductionInterface_v3p6)
    {
      // Cleared first so the out value is null when no file is found.
      harvestedProductionInterface_v3p6 = null;
      // A file already held in memory is returned without reading the disk.
      if (HprFil != null)
      {
        harvestedProductionInterface_v3p6 = HprFil;
        return true;
      }



      try
      {
        // File.Exists returns false for a null, empty or invalid path, so an unset HprFilSökväg
        // ends here without an exception.
        if (File.Exists(HprFilSökväg) == false)
        {
          return false;
        }

        // The loaded file is not stored in HprFil, so each call without a cached file reads the
        // disk again.
        harvestedProductionInterface_v3p6 = new HarvestedProductionInterface_v3p6();
        harvestedProductionInterface_v3p6.LoadHarvestedProductionFile_v3p6(this.HprFilSökväg);
      }
      catch
      {

        // Any load error gives false. The out value may then already hold the object created
        // above, so callers should use it only on true.
        return false;
      }

      return harvestedProductionInterface_v3p6 != null;
    }
  }
}
