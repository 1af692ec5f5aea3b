/*
 * Typed wrapper over a table keyed by the Int32 VERWERKNR, with six more Int32 columns and a TXT
 * string. Each property pairs a type-specific getter with FieldPut under a literal column name, so
 * the literal and the property must be kept in step.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables;

public class VERWERKT(DbTable? decorated) : DecoratedDbTable(decorated), IStronglyTypedDbTable
{
    public VERWERKT() : this(null) { }

    public void SetDecorated(DbTable decorated) => Set(decorated);

    #region Fields

    public Int32 VERWERKNR
    {
        get => FieldGetI("VERWERKNR");
        set => FieldPut("VERWERKNR", value);
    }
    public Int32 ALGEMEEN
    {
        get => FieldGetI("ALGEMEEN");
        set => FieldPut("ALGEMEEN", value);
    }
    public Int32 LOKALISER
    {
        get => FieldGetI("LOKALISER");
        set => FieldPut("LOKALISER", value);
    }
    public Int32 PICKBLOEM
    {
        get => FieldGetI("PICKBLOEM");
        set => FieldPut("PICKBLOEM", value);
    }
    public Int32 INPAKEN
    {
        get => FieldGetI("INPAKEN");
        set => FieldPut("INPAKEN", value);
    }
    public Int32 PICKPLANT
    {
        get => FieldGetI("PICKPLANT");
        set => FieldPut("PICKPLANT", value);
    }
    public Int32 OPBOUWEN
    {
        get => FieldGetI("OPBOUWEN");
        set => FieldPut("OPBOUWEN", value);
    }
    public string TXT
    {
        get => FieldGetC("TXT");
        set => FieldPut("TXT", value);
    }
    #endregion

    #region Indexes

    public bool SetOrderFast_VERWERKNR() => SetOrderFast("VERWERKNR");

    #endregion

    #region Seeks

    /// <summary>
    /// Sets the VERWERKNR index and passes the key under the name "verwerknr" from nameof, so the
    /// parameter name is part of what the lookup receives.
    /// </summary>
    public bool Seek_VERWERKNR(Int32 verwerknr)
    {
        SetOrderFast("VERWERKNR");
        return SeekIgnoreNullValues(nameof(verwerknr), verwerknr);
    }

    #endregion
}
