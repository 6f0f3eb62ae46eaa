/*
 * Holds three grouping flags and a collection view for displaying a file in a view. The flags act
 * as mutually exclusive choices: setting one to true first sets the other two to false through
 * their own setters, then stores its own value. Setting a flag to false leaves the others as they
 * are, so all three can end up false.
 */
using System.Data;
using System.Windows.Forms;

using App.Threading;
using SilviA.Classes;
using EvdaNix.StanForD;

using System.Windows;

namespace SilviA.ViewModel
{
  /// <summary>
  /// Vymodell för visning av en HPR-fil
  /// </summary>
  public class SpiPinFileViewerViewModel2 : EventHandlingHelperClass
  {
    private bool groupBySpeciesCheckBoxChecked;
    private bool groupByProductCodeCheckBoxChecked;
    private bool groupByDestinationCheckBoxChecked;
    private CustomCollectionView customCollectionView;

    public SpiPinFileViewerViewModel2()
    {
    }

    public bool GroupBySpeciesCheckBoxChecked
    {
      get => groupBySpeciesCheckBoxChecked;
      set
      {
        // The other setters are called with false, which skips their own clearing branch, so the
        // calls never loop back here. Example: species true while product code is true sets
        // product code false, then destination false, then species true.
        if (value)
        {
          GroupByProductCodeCheckBoxChecked = false;
          GroupByDestinationCheckBoxChecked = false;
        }
        SetProperty(ref groupBySpeciesCheckBoxChecked, value, Strings.GetString(101854));
      }
    }

    public bool GroupByProductCodeCheckBoxChecked
    {
      get => groupByProductCodeCheckBoxChecked;
      set
      {
        if (value)
        {
          GroupBySpeciesCheckBoxChecked = false;
          GroupByDestinationCheckBoxChecked = false;
        }
        SetProperty(ref groupByProductCodeCheckBoxChecked, value, Strings.GetString(101913));
      }
    }

    public bool GroupByDestinationCheckBoxChecked
    {
      get => groupByDestinationCheckBoxChecked;
      set
      {
        if (value)
        {
          GroupByProductCodeCheckBoxChecked = false;
          GroupBySpeciesCheckBoxChecked = false;
        }
        SetProperty(ref groupByDestinationCheckBoxChecked, value, Strings.GetString(101980));
      }
    }

    /// <summary>
    /// träslagsgrupperad vy över hpr-filen
    /// </summary>
    public CustomCollectionView CustomCollectionView
    {
      get => customCollectionView;
      set => SetProperty(ref customCollectionView, value, Strings.GetString(102047));
    }

  }
}
