namespace Pelvirel.Data.Tables;

using System;
using Common;

public class HISTPARTIJ : PARTIJ_BASE
{
    public HISTPARTIJ() : base(null) { }
    public HISTPARTIJ(DbTable decorated) : base(decorated) { }

    public bool SetOrderFast_PARTIJTXT2() => SetOrderFast("PARTIJTXT2");

    public bool SetOrderFast_BOEKETOPDR() => SetOrderFast("BOEKETOPDR");

    public bool SetOrderFast_BOEKETDAT() => SetOrderFast("BOEKETDAT");

    public bool SetOrderFast_PARTIJNR() => SetOrderFast("PARTIJNR");

    public bool SetOrderFast_VOORDEAD() => SetOrderFast("VOORDEAD");

    public bool SetOrderFast_CREATIE() => SetOrderFast("CREATIE");

    public bool SetOrderFast_VOORCREA() => SetOrderFast("VOORCREA");

    /// <summary>
    /// Takes up to seven keys in the order buf, devisie, partijtxt, artlen, gewicht, potmaat and
    /// partijdat. Only buf is required, and each omitted trailing key is passed as null.
    /// </summary>
    public bool Seek_PARTIJTXT2(SeekString buf,
        SeekString? devisie = null, SeekString? partijtxt=null, 
        short? artlen = null, short? gewicht = null, 
        short? potmaat = null, DateTime? partijdat = null)
    {
        SetOrderFast("PARTIJTXT2");
        return SeekIgnoreNullValues("buf", buf, "devisie", devisie,
            "partijtxt", partijtxt, "artlen", artlen, "gewicht", gewicht,
            "potmaat", potmaat, "partijdat", partijdat);
    }

    public bool Seek_BOEKETOPDR(long boeketopdr)
    {
        SetOrderFast("BOEKETOPDR");
        return SeekIgnoreNullValues("boeketopdr", boeketopdr);
    }

    /// <summary>
    /// The parameter and key are named deadline, although the order is BOEKETDAT.
    /// </summary>
    public bool Seek_BOEKETDAT(DateTime deadline)
    {
        SetOrderFast("BOEKETDAT");
        return SeekIgnoreNullValues("deadline", deadline);
    }

    public bool Seek_PARTIJNR(long partijnr)
    {
        SetOrderFast("PARTIJNR");
        return SeekIgnoreNullValues("partijnr", partijnr);
    }

    public bool Seek_VOORDEAD(SeekString devisie,
        DateTime? deadline = null)
    {
        SetOrderFast("VOORDEAD");
        return SeekIgnoreNullValues("devisie", devisie, "deadline", deadline);
    }

    public bool Seek_CREATIE(DateTime creatie)
    {
        SetOrderFast("CREATIE");
        return SeekIgnoreNullValues("creatie", creatie);
    }

    /// <summary>
    /// Pairs devisie with an optional creatie, as Seek_VOORDEAD does with deadline.
    /// </summary>
    public bool Seek_VOORCREA(SeekString devisie,
        DateTime? creatie = null)
    {
        SetOrderFast("VOORCREA");
        return SeekIgnoreNullValues("devisie", devisie,
            "creatie", creatie);
    }


}
