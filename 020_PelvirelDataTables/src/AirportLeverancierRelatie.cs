/*
 * Maps a wrapped DbTable's AirportID, LevCod and KiesbaarInBestelAccBevestigen columns to int,
 * string and bool properties and seeks rows through the LevCod order.
 */
namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class AirportLeverancierRelatie : DecoratedDbTable, IStronglyTypedDbTable
{
    public AirportLeverancierRelatie() : base(null) { }
    public AirportLeverancierRelatie(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    public int AirportID
    {
        get => FieldGetI("AirportID");
        set => FieldPut("AirportID", value);
    }
    public string LevCod
    {
        get => FieldGetC("LevCod");
        set => FieldPut("LevCod", value);
    }
    public bool KiesbaarInBestelAccBevestigen
    {
        get => FieldGetL("KiesbaarInBestelAccBevestigen");
        set => FieldPut("KiesbaarInBestelAccBevestigen", value);
    }
    public bool SetOrderFast_LevCod()
    {
        return base.SetOrderFast("LevCod");
    }
    public bool Seek_LevCod(SeekString levcod, int? airportid = null, bool? kiesbaarinbestelaccbevestigen = null)
    {
        // Seeks by LevCod with two optional keys, airportid then the bool, each sent as null when
        // omitted; e.g. Seek_LevCod(l, 5) passes 5 for airportid and null for
        // kiesbaarinbestelaccbevestigen.
        SetOrderFast("LevCod");
        return SeekIgnoreNullValues("levcod", levcod, "airportid", airportid, "kiesbaarinbestelaccbevestigen", kiesbaarinbestelaccbevestigen);
    }
}
