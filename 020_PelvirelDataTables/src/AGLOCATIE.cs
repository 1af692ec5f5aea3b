/*
 * Maps a wrapped DbTable's LOCATIEID, TEXT and CHECKEN columns to short, string and bool
 * properties, with one order and a seek on LOCATIEID.
 */
namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class AGLOCATIE : DecoratedDbTable, IStronglyTypedDbTable
{
    public AGLOCATIE() : base(null) { }
    public AGLOCATIE(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    public short LOCATIEID
    {
        get => FieldGetSI("LOCATIEID");
        set => FieldPut("LOCATIEID", value);
    }
    public string TEXT
    {
        get => FieldGetC("TEXT");
        set => FieldPut("TEXT", value);
    }
    public bool CHECKEN
    {
        get => FieldGetL("CHECKEN");
        set => FieldPut("CHECKEN", value);
    }
    public bool SetOrderFast_LOCATIEID()
    {
        return base.SetOrderFast("LOCATIEID");
    }
    public bool Seek_LOCATIEID(short locatieid)
    {
        // Switches the order before seeking and leaves it switched; the key travels under the
        // lower-case name "locatieid".
        SetOrderFast("LOCATIEID");
        return SeekIgnoreNullValues("locatieid", locatieid);
    }
}
