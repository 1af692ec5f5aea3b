/*
 * Gives typed access to the FINADMET fields ID, FINADMINID, CONID and CONNECTOR by wrapping a
 * Pelvirel.DbTable, in the same pattern as FEATURE. Seek helpers select an order first and then
 * seek with field-name and value pairs.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FINADMET : DecoratedDbTable, IStronglyTypedDbTable
{
    public FINADMET()
        : base(null)
    {
    }

    public FINADMET(Pelvirel.DbTable decorated)
        : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated)
    {
        base.Set(decorated);
    }

    public Int32 ID
    {
        get { return FieldGetI("ID"); }
        set { FieldPut("ID", value); }
    }

    public String FINADMINID
    {
        get { return FieldGetC("FINADMINID"); }
        set { FieldPut("FINADMINID", value); }
    }

    public Int32 CONID
    {
        get { return FieldGetI("CONID"); }
        set { FieldPut("CONID", value); }
    }

    public String CONNECTOR
    {
        get { return FieldGetC("CONNECTOR"); }
        set { FieldPut("CONNECTOR", value); }
    }

    public Boolean SetOrderFast_ID()
    {
        return SetOrderFast("ID");
    }

    public Boolean SetOrderFast_FINADMINID()
    {
        return SetOrderFast("FINADMINID");
    }

    /// <summary>
    /// FINADCON is an order name that has no property of its own; it is selected only by this name.
    /// </summary>
    public Boolean SetOrderFast_FINADCON()
    {
        return SetOrderFast("FINADCON");
    }

    public Boolean Seek_ID(Int32 id)
    {
         SetOrderFast("ID");
         return SeekIgnoreNullValues("id", id);
    }

    /// <summary>
    /// Takes a SeekString rather than a String.
    /// </summary>
    public Boolean Seek_FINADMINID(SeekString finadminid)
    {
         SetOrderFast("FINADMINID");
         return SeekIgnoreNullValues("finadminid", finadminid);
    }

    /// <summary>
    /// Seeks on the compound FINADCON order, passing the finadminid and conid name-value pairs in
    /// that order; when conid is left out, null is passed for the second part.
    /// </summary>
    public Boolean Seek_FINADCON(SeekString finadminid, Int32? conid = null)
    {
         SetOrderFast("FINADCON");
         return SeekIgnoreNullValues("finadminid", finadminid, "conid", conid);
    }


}
