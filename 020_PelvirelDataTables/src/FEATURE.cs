/*
 * Wraps a Pelvirel.DbTable, given to the constructor or to SetDecorated, so that the FEATURE
 * table's fields can be read and written as typed properties. Each property reads or writes the
 * field of the same name through the base class's FieldGet and FieldPut helpers. Each Seek helper
 * first switches to the order named after its field and then seeks on it, so that order stays
 * active afterwards.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FEATURE : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Starts with no wrapped table; SetDecorated can supply one later.
    /// </summary>
    public FEATURE()
        : base(null)
    {
    }

    public FEATURE(Pelvirel.DbTable decorated)
        : base(decorated)
    {
    }

    /// <summary>
    /// Swaps the wrapped table through the base Set, so one wrapper can be reused for another
    /// table.
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable decorated)
    {
        base.Set(decorated);
    }

    /// <summary>
    /// The getter's helper matches the property type: FieldGetSI for this short, FieldGetC for
    /// strings, FieldGetL for Booleans and FieldGetI for Int32 values.
    /// </summary>
    public short CODE
    {
        get { return FieldGetSI("CODE"); }
        set { FieldPut("CODE", value); }
    }

    public String NAAM
    {
        get { return FieldGetC("NAAM"); }
        set { FieldPut("NAAM", value); }
    }

    public String TEXT_D
    {
        get { return FieldGetC("TEXT_D"); }
        set { FieldPut("TEXT_D", value); }
    }

    public String TEXT_E
    {
        get { return FieldGetC("TEXT_E"); }
        set { FieldPut("TEXT_E", value); }
    }

    public String TEXT_F
    {
        get { return FieldGetC("TEXT_F"); }
        set { FieldPut("TEXT_F", value); }
    }

    public String TEXT_G
    {
        get { return FieldGetC("TEXT_G"); }
        set { FieldPut("TEXT_G", value); }
    }

    public String TEXT_H
    {
        get { return FieldGetC("TEXT_H"); }
        set { FieldPut("TEXT_H", value); }
    }

    public String TEXT_I
    {
        get { return FieldGetC("TEXT_I"); }
        set { FieldPut("TEXT_I", value); }
    }

    public String TEXT_J
    {
        get { return FieldGetC("TEXT_J"); }
        set { FieldPut("TEXT_J", value); }
    }

    public String TEXT_K
    {
        get { return FieldGetC("TEXT_K"); }
        set { FieldPut("TEXT_K", value); }
    }

    public String TEXT_L
    {
        get { return FieldGetC("TEXT_L"); }
        set { FieldPut("TEXT_L", value); }
    }

    public Boolean WSAANVOER
    {
        get { return FieldGetL("WSAANVOER"); }
        set { FieldPut("WSAANVOER", value); }
    }

    public Int32 SpecialeDatumsSchema
    {
        get { return FieldGetI("SpecialeDatumsSchema"); }
        set { FieldPut("SpecialeDatumsSchema", value); }
    }

    public Int32 Kleur
    {
        get { return FieldGetI("Kleur"); }
        set { FieldPut("Kleur", value); }
    }

    public Boolean WebshopNavigatie
    {
        get { return FieldGetL("WebshopNavigatie"); }
        set { FieldPut("WebshopNavigatie", value); }
    }

    public Boolean WebshopFilter
    {
        get { return FieldGetL("WebshopFilter"); }
        set { FieldPut("WebshopFilter", value); }
    }

    /// <summary>
    /// Hands back SetOrderFast's Boolean result for the CODE order.
    /// </summary>
    public Boolean SetOrderFast_CODE()
    {
        return SetOrderFast("CODE");
    }

    public Boolean SetOrderFast_WSAANVOER()
    {
        return SetOrderFast("WSAANVOER");
    }

    /// <summary>
    /// The Boolean from SetOrderFast is discarded, so the seek runs even if the order switch
    /// reported failure; only the seek's result is returned.
    /// </summary>
    public Boolean Seek_CODE(Int16 code)
    {
         SetOrderFast("CODE");
         return SeekIgnoreNullValues("code", code);
    }

    /// <summary>
    /// Works like Seek_CODE, but switches to the WSAANVOER order and seeks with a Boolean key.
    /// </summary>
    public Boolean Seek_WSAANVOER(Boolean wsaanvoer)
    {
         SetOrderFast("WSAANVOER");
         return SeekIgnoreNullValues("wsaanvoer", wsaanvoer);
    }


}
