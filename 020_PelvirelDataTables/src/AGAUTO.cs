/*
 * Maps three columns of a wrapped DbTable to short, string and bool properties and seeks rows by
 * the AUTOID order; the parameterless constructor leaves the table null until SetDecorated
 * supplies one.
 */
namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class AGAUTO : DecoratedDbTable, IStronglyTypedDbTable
{
    public AGAUTO() : base(null) { }
    public AGAUTO(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    public short AUTOID
    {
        get => FieldGetSI("AUTOID");
        set => FieldPut("AUTOID", value);
    }
    public string TEXT
    {
        get => FieldGetC("TEXT");
        set => FieldPut("TEXT", value);
    }
    public bool Inactief
    {
        get => FieldGetL("Inactief");
        set => FieldPut("Inactief", value);
    }
    public bool SetOrderFast_AUTOID()
    {
        return base.SetOrderFast("AUTOID");
    }
    public bool Seek_AUTOID(short autoid)
    {
        // Sets the order itself, so callers need not call SetOrderFast_AUTOID first; the order
        // remains AUTOID afterwards.
        SetOrderFast("AUTOID");
        return SeekIgnoreNullValues("autoid", autoid);
    }
}
