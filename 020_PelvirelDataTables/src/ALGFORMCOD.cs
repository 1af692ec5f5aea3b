/*
 * Maps a wrapped DbTable's CODE, TEXT and PRIJS columns to short, string and double properties and
 * finds rows by CODE.
 */
namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class ALGFORMCOD : DecoratedDbTable, IStronglyTypedDbTable
{
    public ALGFORMCOD() : base(null) { }
    public ALGFORMCOD(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    public short CODE
    {
        get => FieldGetSI("CODE");
        set => FieldPut("CODE", value);
    }
    public string TEXT
    {
        get => FieldGetC("TEXT");
        set => FieldPut("TEXT", value);
    }
    public double PRIJS
    {
        get => FieldGetF("PRIJS");
        set => FieldPut("PRIJS", value);
    }
    public bool SetOrderFast_CODE()
    {
        return base.SetOrderFast("CODE");
    }
    public bool Seek_CODE(short code)
    {
        // Switches to the CODE order, dropping that call's bool, and returns only the seek's
        // outcome; the order stays CODE afterwards.
        SetOrderFast("CODE");
        return SeekIgnoreNullValues("code", code);
    }
}
