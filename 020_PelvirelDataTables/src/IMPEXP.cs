/*
 * Typed access to IMPEXP rows holding an int TYPE, string TABLE and FIELD, and bool IMPORT and
 * EXPORT flags. Four order tags are exposed, and each matching Seek_ method sets its tag before
 * passing name/value pairs to SeekIgnoreNullValues; table is the first seek key for every tag
 * except TYPE.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Table IMPEXP (IMPEXP.DBF)
/// </summary>
public class IMPEXP : DecoratedDbTable, IStronglyTypedDbTable
{
    public IMPEXP() : base(null)
    {
    }

    public IMPEXP(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    //IMPEXP.TYPE
    public int TYPE
    {
        get => FieldGetI("TYPE");
        set => FieldPut("TYPE", value);
    }

    //IMPEXP.TABLE
    public string TABLE
    {
        get => FieldGetC("TABLE");
        set => FieldPut("TABLE", value);
    }

    //IMPEXP.FIELD
    public string FIELD
    {
        get => FieldGetC("FIELD");
        set => FieldPut("FIELD", value);
    }

    //IMPEXP.IMPORT
    public bool IMPORT
    {
        // IMPORT and EXPORT are logical columns read through FieldGetL.
        get => FieldGetL("IMPORT");
        set => FieldPut("IMPORT", value);
    }

    //IMPEXP.EXPORT
    public bool EXPORT
    {
        get => FieldGetL("EXPORT");
        set => FieldPut("EXPORT", value);
    }

    public bool SetOrderFast_TABLE()
    {
        return SetOrderFast("TABLE");
    }

    public bool SetOrderFast_TYPE()
    {
        return SetOrderFast("TYPE");
    }

    public bool SetOrderFast_IMPORT()
    {
        return SetOrderFast("IMPORT");
    }

    public bool SetOrderFast_EXPORT()
    {
        return SetOrderFast("EXPORT");
    }

    public bool Seek_TABLE(SeekString table, SeekString? field = null)
    {
        SetOrderFast("TABLE");
        return SeekIgnoreNullValues(new object[] { "table", table, "field", field });
    }

    public bool Seek_TYPE(int type, SeekString? table = null, SeekString? field = null)
    {
        SetOrderFast("TYPE");
        // Seek_TYPE(2, t) sends { "type", 2, "table", t, "field", null }.
        return SeekIgnoreNullValues(new object[] { "type", type, "table", table, "field", field });
    }

    public bool Seek_IMPORT(SeekString table, bool? import = null)
    {
        SetOrderFast("IMPORT");
        // import is bool?, so omitting it sends null in the import slot rather than false:
        // Seek_IMPORT(t) gives { "table", t, "import", null }.
        return SeekIgnoreNullValues(new object[] { "table", table, "import", import });
    }

    public bool Seek_EXPORT(SeekString table, bool? export = null)
    {
        SetOrderFast("EXPORT");
        // Mirrors Seek_IMPORT with the EXPORT tag and the export flag.
        return SeekIgnoreNullValues(new object[] { "table", table, "export", export });
    }
}
