/*
 * Extends BESTVERD_BASE and redeclares two field names, their properties, and an order selector
 * plus a seek for each index order, all with the new modifier. Each seek selects its named order,
 * then passes its arguments to SeekIgnoreNullValues as lowercase name/value pairs. Trailing key
 * parts default to null. Because new hides rather than overrides, a call made through a
 * BESTVERD_BASE reference binds to the base's own members of the same name, not to these.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed wrapper for the Advantage Data Dictionary table 'HBESTVERD'.
/// </summary>
public class HBESTVERD : BESTVERD_BASE
{
	public HBESTVERD() : this(null) { }
	/// <summary>
	/// The wrapped table, or null, is handed straight to the BESTVERD_BASE constructor.
	/// </summary>
	public HBESTVERD(Pelvirel.DbTable decorated) : base(decorated) { }

            #region "FIELDNAMES"
        public new const string F_ARTNR = "ARTNR";
        public new const string F_PKEY = "PKEY";
        #endregion

            #region "PROPERTIES"
        public new string ARTNR
        {
            get => FieldGetC(F_ARTNR);
            set => FieldPut(F_ARTNR, value);
        }

        public new int PKEY
        {
            get => FieldGetI(F_PKEY);
            set => FieldPut(F_PKEY, value);
        }

        #endregion

    #region "FORCE ORDER DICTIONARY INDEX FAST"

    /// <summary>
    /// Every order name except PKEY is written as a literal, because this class declares a field
    /// constant only for ARTNR and PKEY.
    /// </summary>
    public new bool SetOrderFast_PARTIJNR() => SetOrderFast("PARTIJNR");
    public new bool SetOrderFast_BESTID() => SetOrderFast("BESTID");
    public new bool SetOrderFast_PARTSUB() => SetOrderFast("PARTSUB");
    public new bool SetOrderFast_DEBNR() => SetOrderFast("DEBNR");
    public new bool SetOrderFast_PARTSUB2() => SetOrderFast("PARTSUB2");
    public new bool SetOrderFast_PKEY() => SetOrderFast(F_PKEY);
    public new bool SetOrderFast_ORDDAT() => SetOrderFast("ORDDAT");
    public new bool SetOrderFast_BoeketId() => SetOrderFast("BoeketId");
    public new bool SetOrderFast_DEBSUB() => SetOrderFast("DEBSUB");
    public new bool SetOrderFast_BESTIDREAL() => SetOrderFast("BESTIDREAL");

    #endregion

    #region "SEEK BY SORT ORDER BASE1 BASE2 INDEX DICTIONARY"

    /// <summary>
    /// Only partijnr is required. For example, Seek_PARTIJNR(42) sends ("partijnr", 42L, "debnr",
    /// null, "ordnr", null, "bestsub", null, "orddat", null).
    /// </summary>
    public new bool Seek_PARTIJNR(long partijnr, SeekString? debnr = null, SeekString? ordnr = null, SeekString? bestsub = null, DateTime? orddat = null)
    {
        SetOrderFast("PARTIJNR");
        return SeekIgnoreNullValues("partijnr", partijnr, "debnr", debnr, "ordnr", ordnr, "bestsub", bestsub, "orddat", orddat);
    }

    public new bool Seek_BESTID(long bestid)
    {
        SetOrderFast("BESTID");
        return SeekIgnoreNullValues("bestid", bestid);
    }

    /// <summary>
    /// Takes the same kinds of values as Seek_PARTIJNR but lists bestsub second, so its argument
    /// order follows the PARTSUB order rather than PARTIJNR.
    /// </summary>
    public new bool Seek_PARTSUB(long partijnr, SeekString? bestsub = null, SeekString? debnr = null, SeekString? ordnr = null, DateTime? orddat = null)
    {
        SetOrderFast("PARTSUB");
        return SeekIgnoreNullValues("partijnr", partijnr, "bestsub", bestsub, "debnr", debnr, "ordnr", ordnr, "orddat", orddat);
    }

    public new bool Seek_DEBNR(SeekString debnr, DateTime? orddat = null)
    {
        SetOrderFast("DEBNR");
        return SeekIgnoreNullValues("debnr", debnr, "orddat", orddat);
    }

    public new bool Seek_PARTSUB2(long partijnr, SeekString? bestsub = null, DateTime? orddat = null)
    {
        SetOrderFast("PARTSUB2");
        return SeekIgnoreNullValues("partijnr", partijnr, "bestsub", bestsub, "orddat", orddat);
    }

    /// <summary>
    /// pkey is typed as object even though the PKEY property is an int, so whatever the caller
    /// passes goes to the seek as is.
    /// </summary>
    public new bool Seek_PKEY(object pkey)
    {
        SetOrderFast(F_PKEY);
        return SeekIgnoreNullValues("pkey", pkey);
    }

    public new bool Seek_ORDDAT(DateTime orddat)
    {
        SetOrderFast("ORDDAT");
        return SeekIgnoreNullValues("orddat", orddat);
    }

    public new bool Seek_BoeketId(long boeketid)
    {
        SetOrderFast("BoeketId");
        return SeekIgnoreNullValues("boeketid", boeketid);
    }

    public new bool Seek_DEBSUB(SeekString bestcod, SeekString? bestsub = null, SeekString? debnr = null, SeekString? ordnr = null)
    {
        SetOrderFast("DEBSUB");
        return SeekIgnoreNullValues("bestcod", bestcod, "bestsub", bestsub, "debnr", debnr, "ordnr", ordnr);
    }

    /// <summary>
    /// Sends the same "bestid" name as Seek_BESTID. Only the selected order, BESTIDREAL, differs.
    /// </summary>
    public new bool Seek_BESTIDREAL(long bestid)
    {
        SetOrderFast("BESTIDREAL");
        return SeekIgnoreNullValues("bestid", bestid);
    }

    #endregion
}
