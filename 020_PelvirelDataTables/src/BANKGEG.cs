/*
 * Typed wrapper over a table: each property reads or writes one named column of the decorated
 * DbTable through the base's typed FieldGet and FieldPut helpers. Seek_BANKID switches the active
 * order to the BANKID index before it searches.
 */
using Pelvirel.Data.Common;
using Pelvirel.Framework.Server.Data;

namespace Pelvirel.Data.Tables;

public class BANKGEG : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Starts with no wrapped table, because null is handed to the base. SetDecorated attaches one
    /// later through base.Set.
    /// </summary>
    public BANKGEG()
        : base(null)
    {
    }

    public BANKGEG(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public int BANKID { get => FieldGetI("BANKID"); set => FieldPut("BANKID", value); }

    public string NAAMBANK { get => FieldGetC("NAAMBANK"); set => FieldPut("NAAMBANK", value); }

    public string IBAN { get => FieldGetC("IBAN"); set => FieldPut("IBAN", value); }

    public string BIC { get => FieldGetC("BIC"); set => FieldPut("BIC", value); }

    public string SORTCODE { get => FieldGetC("SORTCODE"); set => FieldPut("SORTCODE", value); }

    public string BANKGEGOMS { get => FieldGetC("BANKGEGOMS"); set => FieldPut("BANKGEGOMS", value); }

    public string BANKREKNR { get => FieldGetC("BANKREKNR"); set => FieldPut("BANKREKNR", value); }

    public bool SetOrderFast_BANKID()
    {
        return base.SetOrderFast("BANKID");
    }

    public bool Seek_BANKID(int bankid)
    {
        // The bool returned by SetOrderFast is ignored, and the BANKID order stays active after
        // the seek.
        SetOrderFast("BANKID");
        return SeekIgnoreNullValues(new object[2] { "bankid", bankid });
    }
}
