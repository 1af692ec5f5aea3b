/*
 * Gives typed access to the KaropbouwBarcode and LaanUitgegeven strings and two FieldGetTS
 * timestamps of a wrapped DbTable, seeking rows by KaropbouwBarcode under that single ordering.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KubusRoBoKubLog : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Leaves the decorated table null until SetDecorated supplies one.
    /// </summary>
    public KubusRoBoKubLog() : base(null)
    {
    }

    public KubusRoBoKubLog(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

    public string KaropbouwBarcode
    {
        get => FieldGetC("KaropbouwBarcode");
        set => FieldPut("KaropbouwBarcode", value);
    }

    public string LaanUitgegeven
    {
        get => FieldGetC("LaanUitgegeven");
        set => FieldPut("LaanUitgegeven", value);
    }

    public DateTime LaanUitgegevenMoment
    {
        get => FieldGetTS("LaanUitgegevenMoment");
        set => FieldPut("LaanUitgegevenMoment", value);
    }

    public DateTime InLaanMoment
    {
        get => FieldGetTS("InLaanMoment");
        set => FieldPut("InLaanMoment", value);
    }

    public bool SetOrderFast_KaropbouwBarcode()
    {
        return SetOrderFast("KaropbouwBarcode");
    }

    /// <summary>
    /// Selects the KaropbouwBarcode ordering, disregards SetOrderFast's bool, and returns the
    /// result of seeking the SeekString key under the lowercase name karopbouwbarcode.
    /// </summary>
    public bool Seek_KaropbouwBarcode(SeekString karopbouwbarcode)
    {
        SetOrderFast("KaropbouwBarcode");
        return SeekIgnoreNullValues("karopbouwbarcode", karopbouwbarcode);
    }
}
