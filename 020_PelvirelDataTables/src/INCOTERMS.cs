/*
 * Typed access to INCOTERMS rows: fourteen properties, of which thirteen are strings read through
 * FieldGetC and one, UseDeliveryOfOrder, is a bool read through FieldGetL. INCOTERM is the only
 * order tag and seek key; Seek_INCOTERM sets that tag, ignores the SetOrderFast result and passes
 * a single name/value pair to SeekIgnoreNullValues.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Table INCOTERMS (INCOTERMS.DBF)
/// Incoterms met omschrijving. 
/// </summary>
public class INCOTERMS : DecoratedDbTable, IStronglyTypedDbTable
{
    public INCOTERMS() : base(null)
    {
    }

    public INCOTERMS(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    //INCOTERMS.INCOTERM
    public string INCOTERM
    {
        get => FieldGetC("INCOTERM");
        set => FieldPut("INCOTERM", value);
    }

    //INCOTERMS.OMSCHR
    public string OMSCHR
    {
        get => FieldGetC("OMSCHR");
        set => FieldPut("OMSCHR", value);
    }

    //INCOTERMS.TEXT_D
    public string TEXT_D
    {
        // TEXT_D through TEXT_L are nine separate string columns with identical accessors; each
        // property name maps straight to its own field.
        get => FieldGetC("TEXT_D");
        set => FieldPut("TEXT_D", value);
    }

    //INCOTERMS.TEXT_E
    public string TEXT_E
    {
        get => FieldGetC("TEXT_E");
        set => FieldPut("TEXT_E", value);
    }

    //INCOTERMS.TEXT_F
    public string TEXT_F
    {
        get => FieldGetC("TEXT_F");
        set => FieldPut("TEXT_F", value);
    }

    //INCOTERMS.TEXT_G
    public string TEXT_G
    {
        get => FieldGetC("TEXT_G");
        set => FieldPut("TEXT_G", value);
    }

    //INCOTERMS.TEXT_H
    public string TEXT_H
    {
        get => FieldGetC("TEXT_H");
        set => FieldPut("TEXT_H", value);
    }

    //INCOTERMS.TEXT_I
    public string TEXT_I
    {
        get => FieldGetC("TEXT_I");
        set => FieldPut("TEXT_I", value);
    }

    //INCOTERMS.TEXT_J
    public string TEXT_J
    {
        get => FieldGetC("TEXT_J");
        set => FieldPut("TEXT_J", value);
    }

    //INCOTERMS.TEXT_K
    public string TEXT_K
    {
        get => FieldGetC("TEXT_K");
        set => FieldPut("TEXT_K", value);
    }

    //INCOTERMS.TEXT_L
    public string TEXT_L
    {
        get => FieldGetC("TEXT_L");
        set => FieldPut("TEXT_L", value);
    }

    //INCOTERMS.LandCode
    public string LandCode
    {
        get => FieldGetC("LandCode");
        set => FieldPut("LandCode", value);
    }

    //INCOTERMS.UseDeliveryOfOrder
    public bool UseDeliveryOfOrder
    {
        // Logical column; FieldPut receives the bool unchanged.
        get => FieldGetL("UseDeliveryOfOrder");
        set => FieldPut("UseDeliveryOfOrder", value);
    }

    //INCOTERMS.UnLoCode
    public string UnLoCode
    {
        // UnLoCode and LandCode are plain strings read through FieldGetC; no tag or seek here uses
        // them.
        get => FieldGetC("UnLoCode");
        set => FieldPut("UnLoCode", value);
    }

    public bool SetOrderFast_INCOTERM()
    {
        // Returns the bool from SetOrderFast, unlike Seek_INCOTERM, which discards it.
        return SetOrderFast("INCOTERM");
    }

    public bool Seek_INCOTERM(SeekString incoterm)
    {
        SetOrderFast("INCOTERM");
        // Seek_INCOTERM(k) sends { "incoterm", k }.
        return SeekIgnoreNullValues(new object[] { "incoterm", incoterm });
    }
}
