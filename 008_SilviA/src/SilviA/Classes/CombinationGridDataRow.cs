/*
 * One row of a selectable grid, where ID, Name, Path and Include raise change notifications
 * through SetProperty so that edits show in bound views.
 */
using System;

namespace SilviA.Classes {
  public class CombinationGridDataRow : EventHandlingHelperClass {
    /// <summary>
    /// Parent and SortOrder are plain auto-properties, so changing them raises no notification.
    /// </summary>
    internal object Parent { get; set; }

    public int SortOrder { get; set; }

    private string _ID;
    public String ID {
      get { return this._ID; }
      set { SetProperty(ref this._ID, value, "ID"); }
    }

    private string _Name;
    public String Name {
      get { return this._Name; }
      set { SetProperty(ref this._Name, value, "Name"); }
    }

    private string _Path;
    public String Path {
      get { return this._Path; }
      set { SetProperty(ref this._Path, value, "Path"); }
    }

    private bool _Include;
    public bool Include {
      get { return this._Include; }
      set { SetProperty(ref this._Include, value, "Include"); }
    }
  }
}
