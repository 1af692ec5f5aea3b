/*
 * Typed wrapper over a DbTable with six fields, mostly text, plus SRTKENMERK as short through
 * FieldGetSI and INHOUD as int. Seek_ARTNR seeks on the ARTNR index.
 */
#nullable enable

namespace Pelvirel.Data.Tables;

public class PRTOMSAANP : DecoratedDbTable, IStronglyTypedDbTable
{    
    public PRTOMSAANP() : base(null) { }
    public PRTOMSAANP(DbTable? decorated) : base(decorated) { }

    public void SetDecorated(DbTable? decorated) => Set(decorated);
    #region Properties
    public string ARTNR
	{ 
		get { return FieldGetC("ARTNR"); }
		set { FieldPut("ARTNR", value); }
	} 
    public short SRTKENMERK
	{ 
		get { return FieldGetSI("SRTKENMERK"); }
		set { FieldPut("SRTKENMERK", value); }
	} 
    public string FUSTCOD
	{ 
		get { return FieldGetC("FUSTCOD"); }
		set { FieldPut("FUSTCOD", value); }
	} 
    public int INHOUD
	{ 
		get { return FieldGetI("INHOUD"); }
		set { FieldPut("INHOUD", value); }
	} 
    public string KWEKCOD
	{ 
		get { return FieldGetC("KWEKCOD"); }
		set { FieldPut("KWEKCOD", value); }
	} 
    public string AANGPRTOMS
	{ 
		get { return FieldGetC("AANGPRTOMS"); }
		set { FieldPut("AANGPRTOMS", value); }
	} 
	#endregion

    #region KeyMethods
	/// <summary>
	/// Put index on ARTNR
	/// </summary>
	/// <returns></returns>
    public bool SetOrderFast_ARTNR() => SetOrderFast("ARTNR");
	/// <summary>
	/// Find ARTNR.
	/// </summary>
	public bool Seek_ARTNR(SeekString artnr)
	{
		// Selects the ARTNR index first, so the seek runs in ARTNR order whatever order was active
		// before.
		SetOrderFast("ARTNR");
		// Sends one pair, { "artnr", artnr }. The other five fields play no part in this lookup.
		return SeekIgnoreNullValues(new object?[] { nameof(artnr), artnr });
	}
    #endregion
}
