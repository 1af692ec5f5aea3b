/*
 * Typed access to HubVertrekKarDoosNummer rows holding three int columns and one date column, each
 * read by field name through a type-matched FieldGet helper and written through FieldPut. Unlike
 * most tables here it defines no order or seek helpers.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Table HubVertrekKarDoosNummer (HubVertrekKarDoosNummer.DBF)
/// </summary>
public class HubVertrekKarDoosNummer : DecoratedDbTable, IStronglyTypedDbTable
{
    public HubVertrekKarDoosNummer() : base(null)
    {
    }

    public HubVertrekKarDoosNummer(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    //HubVertrekKarDoosNummer.Hubcode
    public int Hubcode
    {
        get => FieldGetI("Hubcode");
        set => FieldPut("Hubcode", value);
    }

    //HubVertrekKarDoosNummer.VertrekDag
    public DateTime VertrekDag
    {
        // VertrekDag is the only date column and uses FieldGetD; the other three go through
        // FieldGetI.
        get => FieldGetD("VertrekDag");
        set => FieldPut("VertrekDag", value);
    }

    //HubVertrekKarDoosNummer.KarNummer
    public int KarNummer
    {
        get => FieldGetI("KarNummer");
        set => FieldPut("KarNummer", value);
    }

    //HubVertrekKarDoosNummer.DoosNummer
    public int DoosNummer
    {
        get => FieldGetI("DoosNummer");
        set => FieldPut("DoosNummer", value);
    }
}
