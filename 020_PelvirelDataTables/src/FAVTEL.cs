/*
 * Gives typed access to a table of USERID, TELEFOON, ISFAVORITE, LASTTIME and TELTXT records.
 * There are two indexes: USERFAV, which has no matching property and is named by a literal, and
 * USERID.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FAVTEL : DecoratedDbTable, IStronglyTypedDbTable
{
    #region Proxy constructors

    public FAVTEL() : base(null) { }

    public FAVTEL(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    #endregion

    #region Properties

    public string USERID
    {
        get => FieldGetC(nameof(USERID));
        set => FieldPut(nameof(USERID), value);
    }

    public string TELEFOON
    {
        get => FieldGetC(nameof(TELEFOON));
        set => FieldPut(nameof(TELEFOON), value);
    }

    public bool ISFAVORITE
    {
        get => FieldGetL(nameof(ISFAVORITE));
        set => FieldPut(nameof(ISFAVORITE), value);
    }

    public DateTime LASTTIME
    {
        // LASTTIME reads through FieldGetTS rather than FieldGetD, although both getters in this
        // set return DateTime.
        get => FieldGetTS(nameof(LASTTIME));
        set => FieldPut(nameof(LASTTIME), value);
    }

    public string TELTXT
    {
        get => FieldGetC(nameof(TELTXT));
        set => FieldPut(nameof(TELTXT), value);
    }
    #endregion

    #region IndexedMethods

    public bool SetOrderFast_USERFAV()
    {
        // The same "USERFAV" literal appears in Seek_USERFAV, so both places must change together
        // if the index name changes.
        return SetOrderFast("USERFAV");
    }

    public bool SetOrderFast_USERID()
    {
        return SetOrderFast(nameof(USERID));
    }

    public bool Seek_USERFAV(SeekString userid, bool? isfavorite = null, DateTime? lasttime = null)
    {
        SetOrderFast("USERFAV");
        // Key parts go in the order userid, isfavorite, lasttime. Seek_USERFAV("u", true) sends
        // lasttime as null, and named arguments let a caller give lasttime while isfavorite stays
        // null.
        return SeekIgnoreNullValues(nameof(userid), userid, nameof(isfavorite), isfavorite, nameof(lasttime), lasttime);
    }

    public bool Seek_USERID(SeekString userid, SeekString? telefoon = null)
    {
        SetOrderFast(nameof(USERID));
        // The USERID index takes the user id and an optional TELEFOON as a second key, named
        // "userid" and "telefoon".
        return SeekIgnoreNullValues(nameof(userid), userid, nameof(telefoon), telefoon);
    }

    #endregion
}
