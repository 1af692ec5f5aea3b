using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed view over BESTELDEBPRO, a price configuration per partij and debiteur valid between VANDAT
/// and TOTDAT.
/// </summary>
public class BESTELDEBPRO : DecoratedDbTable, IStronglyTypedDbTable
{
    public BESTELDEBPRO() : base(decorated: null)
    {
    }
    public BESTELDEBPRO(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

    /// <summary>
    /// Bestelpartijnr van het bestelde product
    /// </summary>
	public Int64 PARTIJNR { get => FieldGetLI("PARTIJNR"); set => FieldPut("PARTIJNR", value); }
	/// <summary>
	/// Together with PARTIJNR this identifies the customer the price applies to.
	/// </summary>
	public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }
    /// <summary>
    /// Begin datum en tijd van de prijsconfiguratie, wordt gevuld door trigger o.b.v. toetsdatum in meegestuurd bestelpartijobject
    /// </summary>
	public DateTime VANDAT { get => FieldGetD("VANDAT"); set => FieldPut("VANDAT", value); }
    /// <summary>
    /// Eind datum en tijd van de prijsconfiguratie.
    /// </summary>
	public DateTime TOTDAT { get => FieldGetD("TOTDAT"); set => FieldPut("TOTDAT", value); }
	/// <summary>
	/// PRIJSVAN and PRIJSVOOR are the two prices of the configuration; both are read as floating
	/// point.
	/// </summary>
	public double PRIJSVAN { get => FieldGetF("PRIJSVAN"); set => FieldPut("PRIJSVAN", value); }
	public double PRIJSVOOR { get => FieldGetF("PRIJSVOOR"); set => FieldPut("PRIJSVOOR", value); }
    /// <summary>
    /// Sinds wanneer is de prijs gewijzigd?
    /// </summary>
	public DateTime PrijsGewijzigd { get => FieldGetTS("PrijsGewijzigd"); set => FieldPut("PrijsGewijzigd", value); }
    /// <summary>
    /// Hier wordt de UserID ingevuld welke de prijs aanpast.
    /// </summary>
	public string PrijsGewijzigdUserID { get => FieldGetC("PrijsGewijzigdUserID"); set => FieldPut("PrijsGewijzigdUserID", value); }

	public bool SetOrderFast_PARTIJNR() => SetOrderFast("PARTIJNR");
	public bool SetOrderFast_DEBNR() => SetOrderFast("DEBNR");
	public bool SetOrderFast_TOTDAT() => SetOrderFast("TOTDAT");

    /// <summary>
    /// Key parts are optional from the right: leaving debnr null while giving a date drops debnr
    /// from the seek, so the date then matches against the wrong key position.
    /// </summary>
    public bool Seek_PARTIJNR(Int64 partijnr, SeekString? debnr = null, DateTime? vandat = null, DateTime? totdat = null)
    {
        SetOrderFast("PARTIJNR");
        return SeekIgnoreNullValues(
            "partijnr", partijnr,
            "debnr", debnr,
            "vandat", vandat,
            "totdat", totdat
        );
    }
    /// <summary>
    /// Useful for finding configurations of one debiteur by end date, such as ones that have
    /// expired.
    /// </summary>
    public bool Seek_DEBNR(SeekString debnr, DateTime? totdat = null)
    {
        SetOrderFast("DEBNR");
        return SeekIgnoreNullValues(
            "debnr", debnr,
            "totdat", totdat
        );
    }
    /// <summary>
    /// Seeks on end date alone across all customers and partijen.
    /// </summary>
    public bool Seek_TOTDAT(DateTime totdat)
    {
        SetOrderFast("TOTDAT");
        return SeekIgnoreNullValues(
            "totdat", totdat
        );
    }
}
