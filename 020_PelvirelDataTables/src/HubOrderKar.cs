/*
 * Typed access to HubOrderKar rows: two int columns and a date, each read through a type-matched
 * FieldGet helper and written through FieldPut; the class defines no order or seek methods.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Table HubOrderKar (HubOrderKar.DBF)
/// </summary>
public class HubOrderKar : DecoratedDbTable, IStronglyTypedDbTable
{
    public HubOrderKar() : base(null)
    {
    }

    public HubOrderKar(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    //HubOrderKar.Hubcode
    public int Hubcode
    {
        get => FieldGetI("Hubcode");
        set => FieldPut("Hubcode", value);
    }

    //HubOrderKar.OrdDat
    public DateTime OrdDat
    {
        // Read with FieldGetD, the same getter HUBDAT uses for its DATE column.
        get => FieldGetD("OrdDat");
        set => FieldPut("OrdDat", value);
    }

    //HubOrderKar.KarNummer
    public int KarNummer
    {
        get => FieldGetI("KarNummer");
        set => FieldPut("KarNummer", value);
    }
}
