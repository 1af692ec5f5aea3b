/*
 * Typed access to IMPORTMAIL rows pairing a string ADRES with a string LEVCOD, both read through
 * FieldGetC, with a separate order tag and single-key seek for each column.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Table IMPORTMAIL (IMPORTMAIL.DBF)
/// </summary>
public class IMPORTMAIL : DecoratedDbTable, IStronglyTypedDbTable
{
    public IMPORTMAIL() : base(null)
    {
    }

    public IMPORTMAIL(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    //IMPORTMAIL.ADRES
    public string ADRES
    {
        get => FieldGetC("ADRES");
        set => FieldPut("ADRES", value);
    }

    //IMPORTMAIL.LEVCOD
    public string LEVCOD
    {
        get => FieldGetC("LEVCOD");
        set => FieldPut("LEVCOD", value);
    }

    public bool SetOrderFast_LEVCOD()
    {
        return SetOrderFast("LEVCOD");
    }

    public bool SetOrderFast_ADRES()
    {
        return SetOrderFast("ADRES");
    }

    public bool Seek_LEVCOD(SeekString levcod)
    {
        SetOrderFast("LEVCOD");
        // Seek_LEVCOD(c) sends { "levcod", c }; Seek_ADRES sends { "adres", a } under the ADRES
        // tag. Neither checks the result of SetOrderFast.
        return SeekIgnoreNullValues(new object[] { "levcod", levcod });
    }

    public bool Seek_ADRES(SeekString adres)
    {
        SetOrderFast("ADRES");
        return SeekIgnoreNullValues(new object[] { "adres", adres });
    }
}
