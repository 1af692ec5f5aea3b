/*
 * Typed view over one table whose string, int, long, bool and DateTime columns each map to a
 * property through the base's FieldGet and FieldPut helpers. Three indexes are exposed. Each Seek
 * method selects its index and passes one name/value pair to SeekIgnoreNullValues, so that index
 * stays active after the call.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Server.Data;

namespace Pelvirel.Data.Tables;

public class BEELDVEIL : DecoratedDbTable, IStronglyTypedDbTable
{
    public BEELDVEIL()
        : base(null)
    {
    }

    public BEELDVEIL(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public string LOKAALFOTO { get => FieldGetC("LOKAALFOTO"); set => FieldPut("LOKAALFOTO", value); }

    public DateTime MODIFYDATE { get => FieldGetTS("MODIFYDATE"); set => FieldPut("MODIFYDATE", value); }

    public string UPLOADFOTO { get => FieldGetC("UPLOADFOTO"); set => FieldPut("UPLOADFOTO", value); }

    public int OPLOPENDNR { get => FieldGetI("OPLOPENDNR"); set => FieldPut("OPLOPENDNR", value); }

    public int VOLGNR { get => FieldGetI("VOLGNR"); set => FieldPut("VOLGNR", value); }

    public string EANCODE { get => FieldGetC("EANCODE"); set => FieldPut("EANCODE", value); }

    public string VEILARTNR { get => FieldGetC("VEILARTNR"); set => FieldPut("VEILARTNR", value); }

    /// <summary>
    /// VERSTUURD is the class's only bool column and is read with FieldGetL. Seek_VERSTUURD seeks
    /// on it with a boxed bool.
    /// </summary>
    public bool VERSTUURD { get => FieldGetL("VERSTUURD"); set => FieldPut("VERSTUURD", value); }

    public int BANKID { get => FieldGetI("BANKID"); set => FieldPut("BANKID", value); }

    public long PARTIJNR { get => FieldGetLI("PARTIJNR"); set => FieldPut("PARTIJNR", value); }

    public int TRIES { get => FieldGetI("TRIES"); set => FieldPut("TRIES", value); }

    public bool SetOrderFast_LOKAALFOTO()
    {
        return base.SetOrderFast("LOKAALFOTO");
    }

    public bool SetOrderFast_VERSTUURD()
    {
        return base.SetOrderFast("VERSTUURD");
    }

    public bool SetOrderFast_PARTIJNR()
    {
        return base.SetOrderFast("PARTIJNR");
    }

    /// <summary>
    /// The key is typed SeekString, while the LOKAALFOTO property is a plain string.
    /// </summary>
    public bool Seek_LOKAALFOTO(SeekString lokaalfoto)
    {
        SetOrderFast("LOKAALFOTO");
        return SeekIgnoreNullValues(new object[2] { "lokaalfoto", lokaalfoto });
    }

    public bool Seek_VERSTUURD(bool verstuurd)
    {
        SetOrderFast("VERSTUURD");
        return SeekIgnoreNullValues(new object[2] { "verstuurd", verstuurd });
    }

    /// <summary>
    /// PARTIJNR is a long column, so the key is boxed as a long. An int argument widens to long at
    /// the call.
    /// </summary>
    public bool Seek_PARTIJNR(long partijnr)
    {
        SetOrderFast("PARTIJNR");
        return SeekIgnoreNullValues(new object[2] { "partijnr", partijnr });
    }
}
