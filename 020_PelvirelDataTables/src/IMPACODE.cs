/*
 * Typed access to IMPACODE rows: an int ICODE and two string columns, with ICODE as the one order
 * tag and seek key.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Table IMPACODE (IMPACODE.DBF)
/// </summary>
public class IMPACODE : DecoratedDbTable, IStronglyTypedDbTable
{
    public IMPACODE() : base(null)
    {
    }

    public IMPACODE(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    //IMPACODE.ICODE
    public int ICODE
    {
        get => FieldGetI("ICODE");
        set => FieldPut("ICODE", value);
    }

    //IMPACODE.SHORTDES
    public string SHORTDES
    {
        // SHORTDES and DESCRIPT both read through FieldGetC as string.
        get => FieldGetC("SHORTDES");
        set => FieldPut("SHORTDES", value);
    }

    //IMPACODE.DESCRIPT
    public string DESCRIPT
    {
        get => FieldGetC("DESCRIPT");
        set => FieldPut("DESCRIPT", value);
    }

    public bool SetOrderFast_ICODE()
    {
        return SetOrderFast("ICODE");
    }

    public bool Seek_ICODE(int icode)
    {
        SetOrderFast("ICODE");
        // icode is required, so Seek_ICODE(4) sends { "icode", 4 }, and the SetOrderFast result is
        // not checked.
        return SeekIgnoreNullValues(new object[] { "icode", icode });
    }
}
