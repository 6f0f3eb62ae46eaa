using System;

namespace EvdaNix.SilviCalc.VirtualCalc
{
    /// <summary>
    /// Every member is a file-header or object-header field. All of them are strings except Status,
    /// which is a short.
    /// </summary>
    interface IOAIData
    {
        //Filhuvud

        string Identity { get; set; }

        string Version { get; set; }  /// Version

        string FileName { get; set; } /// Filnamn | Filename

        string Date { get; set; } /// Datum | Date

        //Objekthuvud

        string InvFileName { get; set; } /// Inv.fil | Inventory file

        string InvFileDate { get; set; } /// Inv.datum | Inventory date

        string Area { get; set; } /// Totalarea

        short Status { get; set; } /// Status

        string XCoordinate { get; set; } /// X-koordinat | X coordinate

        string YCoordinate { get; set; } /// Y-koordinat | Y coordinate

        string BearingRegion { get; set; } /// Peilningsregion | Bearing region

        string BearingRoad { get; set; } /// Peilningsväg | Bearing road

        string Comment { get; set; } /// Kommentar | Comment

        string Organization { get; set; } /// Organisation

        string Region { get; set; } /// Region

        string District { get; set; } /// Distrikt | District

        string WorkingTeam { get; set; } /// Produktionslag | Working team

        string WoodPile { get; set; } /// Timmerhög | Wood pile

        string ContractNumber { get; set; } /// Avtalsnummer

        string OrderNumber { get; set; } /// Ordernummer

        string Purchaser { get; set; } /// Köpare | Purchaser

        string Seller { get; set; } /// Säljare | Seller

        string Objet { get; set; } /// Objekt

        string Stamping { get; set; } /// Stämpling

        string Block { get; set; } /// Kvarter

        string Parcel { get; set; } /// Skifte
    }
}
