/*
 * Holds the editable details of one location, covering its identity, description, road condition,
 * harvest date and position. Each detail is a property that raises change notifications through
 * SetProperty from the base class. Most setters also stamp ModificationDate with the local time,
 * so that field records when the location was last edited through these properties.
 */
using SilviA.Helpers;
using System;

namespace SilviA.Classes {
  public class Avlägg : EventHandlingHelperClass {
    #region Properties
    /// <summary>
    /// PresentationString raises a notification but does not touch ModificationDate.
    /// </summary>
    private string _PresentationString;
    public string PresentationString {
      get { return this._PresentationString; }
      set { SetProperty(ref this._PresentationString, value, "PresentationString"); }
    }

    private string _LocationUserID;
    public string LocationUserID {
      get { return this._LocationUserID; }
      // The stamp runs after SetProperty on every assignment, whatever SetProperty does with the
      // value, so assigning the same value again still moves ModificationDate forward.
      set { SetProperty(ref this._LocationUserID, value, "LocationUserID"); ModificationDate = DateTime.Now; }
    }

    private string _LocationName;
    public string LocationName {
      get { return this._LocationName; }
      set { SetProperty(ref this._LocationName, value, "LocationName"); ModificationDate = DateTime.Now; }
    }

    private string _LocationInfo;
    public string LocationInfo {
      get { return this._LocationInfo; }
      set { SetProperty(ref this._LocationInfo, value, "LocationInfo"); ModificationDate = DateTime.Now; }
    }

    private string _LocationDescription;
    public string LocationDescription {
      get { return this._LocationDescription; }
      set { SetProperty(ref this._LocationDescription, value, "LocationDescription"); ModificationDate = DateTime.Now; }
    }

    private string _LocationVersion;
    public string LocationVersion {
      get { return this._LocationVersion; }
      set { SetProperty(ref this._LocationVersion, value, "LocationVersion"); ModificationDate = DateTime.Now; }
    }

    private string _RoadCondition;
    public string RoadCondition {
      get { return this._RoadCondition; }
      set { SetProperty(ref this._RoadCondition, value, "RoadCondition"); ModificationDate = DateTime.Now; }
    }

    /// <summary>
    /// This is a DateTime field, so it is DateTime.MinValue until set. HarvestedDateChecked is a
    /// separate flag, and nothing here ties the two together.
    /// </summary>
    private DateTime _HarvestDate;
    public DateTime HarvestDate {
      get { return this._HarvestDate; }
      set { SetProperty(ref this._HarvestDate, value, "HarvestDate"); ModificationDate = DateTime.Now; }
    }

    /// <summary>
    /// Latitude, Longitude and Altitude are kept as raw strings, and nothing here parses or
    /// range-checks them.
    /// </summary>
    private string _Latitude;
    public string Latitude {
      get { return this._Latitude; }
      set { SetProperty(ref this._Latitude, value, "Latitude"); ModificationDate = DateTime.Now; }
    }

    private string _Longitude;
    public string Longitude {
      get { return this._Longitude; }
      set { SetProperty(ref this._Longitude, value, "Longitude"); ModificationDate = DateTime.Now; }
    }

    private string _Altitude;
    public string Altitude {
      get { return this._Altitude; }
      set { SetProperty(ref this._Altitude, value, "Altitude"); ModificationDate = DateTime.Now; }
    }

    private bool _HarvestedDateChecked;
    public bool HarvestedDateChecked {
      get { return this._HarvestedDateChecked; }
      set { SetProperty(ref this._HarvestedDateChecked, value, "HarvestedDateChecked"); ModificationDate = DateTime.Now; }
    }

    /// <summary>
    /// The two AngeKoordinat flags raise notifications but, unlike the other data setters, leave
    /// ModificationDate unchanged, so toggling them does not count as an edit.
    /// </summary>
    private bool _AngeKoordinatChecked;
    public bool AngeKoordinatChecked {
      get { return this._AngeKoordinatChecked; }
      set { SetProperty(ref this._AngeKoordinatChecked, value, "AngeKoordinatChecked"); }
    }

    private bool _AngeKoordinatDatumChecked;
    public bool AngeKoordinatDatumChecked {
      get { return this._AngeKoordinatDatumChecked; }
      set { SetProperty(ref this._AngeKoordinatDatumChecked, value, "AngeKoordinatDatumChecked"); }
    }

    private DateTime _Koordinatdatum;
    public DateTime Koordinatdatum {
      get { return this._Koordinatdatum; }
      set { SetProperty(ref this._Koordinatdatum, value, "Koordinatdatum"); ModificationDate = DateTime.Now; }
    }

    /// <summary>
    /// Its own setter only raises a notification. The other setters write it with DateTime.Now,
    /// which is local time rather than UTC.
    /// </summary>
    private DateTime _ModificationDate;
    public DateTime ModificationDate {
      get { return this._ModificationDate; }
      set { SetProperty(ref this._ModificationDate, value, "ModificationDate"); }
    }

    #endregion

  }
}
