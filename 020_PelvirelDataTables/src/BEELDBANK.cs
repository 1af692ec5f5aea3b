/*
 * Typed row access for a table holding a URL, login fields, a type, a description and an int
 * limit. Properties forward to FieldGet and FieldPut under their column names, and Seek_BBANKID
 * searches the BBANKID index with one pair.
 */
using Pelvirel.Data.Common;
using Pelvirel.Framework.Server.Data;

namespace Pelvirel.Data.Tables;

public class BEELDBANK : DecoratedDbTable, IStronglyTypedDbTable
{
    public BEELDBANK()
        : base(null)
    {
    }

    public BEELDBANK(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public int BBANKID { get => FieldGetI("BBANKID"); set => FieldPut("BBANKID", value); }

    /// <summary>
    /// URL is read with FieldGetMemo rather than FieldGetC. Its setter still passes a string, so it
    /// reaches the same FieldPut overload as the other string columns.
    /// </summary>
    public string URL { get => FieldGetMemo("URL"); set => FieldPut("URL", value); }

    public string LOGIN { get => FieldGetC("LOGIN"); set => FieldPut("LOGIN", value); }

    public string LOGINPASS { get => FieldGetC("LOGINPASS"); set => FieldPut("LOGINPASS", value); }

    public int BBANKTYPE { get => FieldGetI("BBANKTYPE"); set => FieldPut("BBANKTYPE", value); }

    public string OMSCHR { get => FieldGetC("OMSCHR"); set => FieldPut("OMSCHR", value); }

    public int ValidityEndDateMaxDagen { get => FieldGetI("ValidityEndDateMaxDagen"); set => FieldPut("ValidityEndDateMaxDagen", value); }

    public bool SetOrderFast_BBANKID()
    {
        return base.SetOrderFast("BBANKID");
    }

    public bool Seek_BBANKID(int bbankid)
    {
        SetOrderFast("BBANKID");
        return SeekIgnoreNullValues(new object[2] { "bbankid", bbankid });
    }
}
