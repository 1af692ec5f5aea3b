/*
 * Exposes the columns of a wrapped DbTable as typed properties. Each property passes its column
 * name to a base FieldGet helper or to FieldPut. Two orders are available, TransportRouteID and
 * ID, and each has a helper that selects the order and a seek that selects it and then searches. A
 * table is given at construction or later through SetDecorated.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class KarLocatieBepaling : DecoratedDbTable, IStronglyTypedDbTable
{
    public KarLocatieBepaling() : base(null)
    {
    }

    public KarLocatieBepaling(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    /// <summary>
    /// Both this int and the 64-bit ID below have their own order and seek helper further down.
    /// </summary>
    public int TransportRouteID
    {
        // ID of the TransportRoute
        get => FieldGetI("TransportRouteID");
        set => FieldPut("TransportRouteID", value);
    }

    public string CodePreFix
    {
        // The CodePreFix before the number
        get => FieldGetC("CodePreFix");
        set => FieldPut("CodePreFix", value);
    }

    public int StartNr
    {
        // Where the numbering is starting for this route
        get => FieldGetI("StartNr");
        set => FieldPut("StartNr", value);
    }

    public int CurrentNr
    {
        // The current numbering with the last printed location
        get => FieldGetI("CurrentNr");
        set => FieldPut("CurrentNr", value);
    }

    /// <summary>
    /// Read with FieldGetLI as Int64, which is why Seek_ID takes an Int64.
    /// </summary>
    public Int64 ID
    {
        // Unique ID
        get => FieldGetLI("ID");
        set => FieldPut("ID", value);
    }

    /// <summary>
    /// This date is read with FieldGetD, whereas the creation columns of the other tables use
    /// FieldGetTS.
    /// </summary>
    public DateTime OrderDate
    {
        // orderdate of the transport order
        get => FieldGetD("OrderDate");
        set => FieldPut("OrderDate", value);
    }


    /*********************
     *** FIELD METHODS ***
     *********************/


    public bool SetOrderFast_TransportRouteID()
    {
        return SetOrderFast("TransportRouteID");
    }
    public bool SetOrderFast_ID()
    {
        return SetOrderFast("ID");
    }

    public bool Seek_TransportRouteID(int transportrouteid)
    {
        // The result of SetOrderFast is not checked before seeking.
        SetOrderFast("TransportRouteID");
        return SeekIgnoreNullValues("transportrouteid", transportrouteid);
    }
    public bool Seek_ID(Int64 id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues("id", id);
    }
}
