/*
 * Gives typed access to eight fields of a decorated DbTable and seeks over three orders. Each
 * property converts between its C# type and a FieldGet or FieldPut call. Each Seek method switches
 * the order before calling SeekIgnoreNullValues with lowercase key names.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables;

public class VerdBosFust : DecoratedDbTable, IStronglyTypedDbTable
{
    public VerdBosFust() : base(null) { }
    public VerdBosFust(DbTable decorated) : base(decorated) { }
    public void SetDecorated(DbTable decorated) { base.Set(decorated); }
    /// <summary>
    /// ID and the three other long fields are written as double, which is exact up to 2^53 in
    /// magnitude.
    /// </summary>
    public long ID
    {
        get { return base.FieldGetLI("ID"); }
        set { base.FieldPut("ID", (double)value); }
    }
    public long HoofdPartijNr
    {
        get { return base.FieldGetLI("HoofdPartijNr"); }
        set { base.FieldPut("HoofdPartijNr", (double)value); }
    }
    public long IngredientPartijNr
    {
        get { return base.FieldGetLI("IngredientPartijNr"); }
        set { base.FieldPut("IngredientPartijNr", (double)value); }
    }
    public long BoeketOpdrachtNr
    {
        get { return base.FieldGetLI("BoeketOpdrachtNr"); }
        set { base.FieldPut("BoeketOpdrachtNr", (double)value); }
    }
    public string FustCode
    {
        get { return base.FieldGetC("FustCode"); }
        set { base.FieldPut("FustCode", value); }
    }
    public int FustAantal
    {
        get { return base.FieldGetI("FustAantal"); }
        set { base.FieldPut("FustAantal", value); }
    }
    public DateTime Creatie
    {
        get { return base.FieldGetTS("Creatie"); }
        set { base.FieldPut("Creatie", value); }
    }
    public int SGartIndex
    {
        get { return base.FieldGetI("SGartIndex"); }
        set { base.FieldPut("SGartIndex", value); }
    }
    public bool SetOrderFast_ID() { return this.SetOrderFast("ID"); }
    public bool SetOrderFast_HoofdPartijNr() { return this.SetOrderFast("HoofdPartijNr"); }
    public bool SetOrderFast_BoeketOpdrachtNr() { return this.SetOrderFast("BoeketOpdrachtNr"); }
    public bool Seek_ID(long id) { ((DbTable)this).SetOrderFast("ID"); return this.SeekIgnoreNullValues("id", id); }
    /// <summary>
    /// Sets the HoofdPartijNr order, then passes ingredientpartijnr as the first key and sgartindex
    /// as the second, with sgartindex null when omitted.
    /// </summary>
    public bool Seek_HoofdPartijNr(long ingredientpartijnr, int? sgartindex = null) { ((DbTable)this).SetOrderFast("HoofdPartijNr"); return this.SeekIgnoreNullValues("ingredientpartijnr", ingredientpartijnr, "sgartindex", sgartindex); }
    /// <summary>
    /// Sets the BoeketOpdrachtNr order, then passes hoofdpartijnr and the optional
    /// ingredientpartijnr. For example, Seek_BoeketOpdrachtNr(7) sends hoofdpartijnr 7 with
    /// ingredientpartijnr null.
    /// </summary>
    public bool Seek_BoeketOpdrachtNr(long hoofdpartijnr, long? ingredientpartijnr = null) { ((DbTable)this).SetOrderFast("BoeketOpdrachtNr"); return this.SeekIgnoreNullValues("hoofdpartijnr", hoofdpartijnr, "ingredientpartijnr", ingredientpartijnr); }
}
