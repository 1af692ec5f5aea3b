/*
 * Maps a wrapped DbTable's ID, Omschrijving, ExterneAirportID and AllianzID columns to an int and
 * three strings, and offers one order and seek on ID.
 */
namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class Airport : DecoratedDbTable, IStronglyTypedDbTable
{
    public Airport() : base(null) { }
    public Airport(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    public int ID
    {
        get => FieldGetI("ID");
        set => FieldPut("ID", value);
    }
    public string Omschrijving
    {
        get => FieldGetC("Omschrijving");
        set => FieldPut("Omschrijving", value);
    }
    public string ExterneAirportID
    {
        get => FieldGetC("ExterneAirportID");
        set => FieldPut("ExterneAirportID", value);
    }
    public string AllianzID
    {
        get => FieldGetC("AllianzID");
        set => FieldPut("AllianzID", value);
    }
    public bool SetOrderFast_ID()
    {
        return base.SetOrderFast("ID");
    }
    public bool Seek_ID(int id)
    {
        // Switches to the ID order and keeps it after returning; the int key is passed under the
        // name "id", and the result comes from the seek alone.
        SetOrderFast("ID");
        return SeekIgnoreNullValues("id", id);
    }
}
