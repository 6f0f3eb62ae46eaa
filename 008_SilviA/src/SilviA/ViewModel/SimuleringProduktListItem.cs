using App.Threading;
using SilviA.Classes;
using System.Data;

namespace SilviA.ViewModel
{
  /// <summary>
  /// Klass för att i "SC_1", "SC_2" osv av typ "Tillståndspunkt" som lett till 
  /// faktiska utfall spara undan viss info per produktkod
  /// </summary>
  public class SimuleringProduktListItem : EventHandlingHelperClass
  {
    /// <summary>
    /// All figures are held as strings, so any formatting happens before they are set, and sorting
    /// or comparing them is textual.
    /// </summary>
    private string trädslag;
    private string produktkod;
    private string produktnamn;
    private string m3Pristyp;
    private string m3Fub;
    private string m3Fpb;
    private string andel;
    private string värde;
    private string värdePerM3Pristyp;
    /// <summary>
    /// Holds a reference to the table, so changes made to it elsewhere show here too.
    /// </summary>
    private DataTable stocknota;

    public SimuleringProduktListItem() { }
    public string Trädslag { get => trädslag; set => SetProperty(ref trädslag, value, Strings.GetString(101676)); }

    public string Produktkod { get => produktkod; set => SetProperty(ref produktkod, value, Strings.GetString(101693)); }

    public string Produktnamn { get => produktnamn; set => SetProperty(ref produktnamn, value, Strings.GetString(101714)); }

    public string M3Pristyp { get => m3Pristyp; set => SetProperty(ref m3Pristyp, value, Strings.GetString(101737)); }

    public string M3Fub { get => m3Fub; set => SetProperty(ref m3Fub, value, Strings.GetString(101756)); }

    public string M3Fpb { get => m3Fpb; set => SetProperty(ref m3Fpb, value, Strings.GetString(101767)); }

    public string Andel { get => andel; set => SetProperty(ref andel, value, Strings.GetString(101778)); }

    public string Värde { get => värde; set => SetProperty(ref värde, value, Strings.GetString(101789)); }

    public string VärdePerM3Pristyp { get => värdePerM3Pristyp; set => SetProperty(ref värdePerM3Pristyp, value, Strings.GetString(101800)); }



    /// <summary>
    /// Det datatable med just de produkter som denna rad 
    /// innehåller
    /// </summary>
    public DataTable Stocknota
    { get => stocknota; set => SetProperty(ref stocknota, value, Strings.GetString(101835)); }



  }
}

namespace SilviA.ViewModel
{
  /// <summary>
  /// Klass för att i HPR-ifrån hämta enskilda produkter
  /// </summary>
  public class StocknotaProduktlistaRad : SilviA.Classes.IDValueObject
  {
    private DataTable stocknota;

    /// <summary>
    /// The table is kept by reference, not copied. ID and Value come from IDValueObject.
    /// </summary>
    public StocknotaProduktlistaRad(DataTable stocknota,object id,string value)
    {
      this.Stocknota = stocknota;
      this.ID = id;
      this.Value = value;

    }


    /// <summary>
    /// Unlike the list item above, this setter raises no change notification of its own.
    /// </summary>
    public DataTable Stocknota { get => stocknota; set => stocknota = value; }
  }
}
