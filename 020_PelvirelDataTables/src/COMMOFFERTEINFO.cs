using Pelvirel.Dictionary;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


/// <summary>
/// Typed wrapper over a decorated table; each property maps one column by name, and every call goes
/// to the table set through a constructor or SetDecorated.
/// </summary>
public class COMMOFFERTEINFO : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Starts with no table behind it, so SetDecorated has to be called before any field, order or
	/// seek call is used.
	/// </summary>
	public COMMOFFERTEINFO() : base(null)
	{
	}
	
	public COMMOFFERTEINFO(DbTable decorated) : base(decorated)
	{
	}
	
	
	/// <summary>
	/// Swaps in the table this wrapper reads and writes, so one wrapper can be reused across table
	/// instances.
	/// </summary>
	public void SetDecorated(DbTable decorated)
	{
		base.Set(decorated);
	}

	#region Column PROBID
	/// <summary>
	/// COMMPROB.PROBID
	/// </summary>
	/// <return> System.Int64</return>
	public Int64 PROBID
	{
		// Read as a 64-bit integer; the put passes the long straight through, so the column has to
		// hold values beyond Int32.
		get { return base.FieldGetLI("PROBID" ); }
		set { base.FieldPut("PROBID", value);}
	}
	#endregion
	#region Column TITEL
	/// <summary>
	/// COMMPROB.TITEL
	/// </summary>
	/// <return> System.String</return>
	public String TITEL
	{
		get { return base.FieldGetC("TITEL" ); }
		set { base.FieldPut("TITEL", value);}
	}
	#endregion
	#region Column LOCATIE
	/// <summary>
	/// COMMPROB.LOCATIE
	/// </summary>
	/// <return> System.String</return>
	public String LOCATIE
	{
		get { return base.FieldGetC("LOCATIE" ); }
		set { base.FieldPut("LOCATIE", value);}
	}
	#endregion
	#region Column BEDRSNAAM
	/// <summary>
	/// COMMPROB.BEDRSNAAM
	/// </summary>
	/// <return> System.String</return>
	public String BEDRSNAAM
	{
		get { return base.FieldGetC("BEDRSNAAM" ); }
		set { base.FieldPut("BEDRSNAAM", value);}
	}
	#endregion
	#region Column ADRES
	/// <summary>
	/// COMMPROB.ADRES
	/// </summary>
	/// <return> System.String</return>
	public String ADRES
	{
		get { return base.FieldGetC("ADRES" ); }
		set { base.FieldPut("ADRES", value);}
	}
	#endregion
	#region Column POSTBUS
	/// <summary>
	/// COMMPROB.POSTBUS
	/// </summary>
	/// <return> System.String</return>
	public String POSTBUS
	{
		get { return base.FieldGetC("POSTBUS" ); }
		set { base.FieldPut("POSTBUS", value);}
	}
	#endregion
	#region Column POSTCODE
	/// <summary>
	/// COMMPROB.POSTCODE
	/// </summary>
	/// <return> System.String</return>
	public String POSTCODE
	{
		get { return base.FieldGetC("POSTCODE" ); }
		set { base.FieldPut("POSTCODE", value);}
	}
	#endregion
	#region Column WOONPLAATS
	/// <summary>
	/// COMMPROB.WOONPLAATS
	/// </summary>
	/// <return> System.String</return>
	public String WOONPLAATS
	{
		get { return base.FieldGetC("WOONPLAATS" ); }
		set { base.FieldPut("WOONPLAATS", value);}
	}
	#endregion
	#region Column AANHEFTIT
	/// <summary>
	/// COMMPROB.AANHEFTIT
	/// </summary>
	/// <return> System.String</return>
	public String AANHEFTIT
	{
		get { return base.FieldGetC("AANHEFTIT" ); }
		set { base.FieldPut("AANHEFTIT", value);}
	}
	#endregion
	#region Column AKKRDTITEL
	/// <summary>
	/// COMMPROB.AKKRDTITEL
	/// </summary>
	/// <return> System.String</return>
	public String AKKRDTITEL
	{
		get { return base.FieldGetC("AKKRDTITEL" ); }
		set { base.FieldPut("AKKRDTITEL", value);}
	}
	#endregion
	#region Column CONTPERS
	/// <summary>
	/// COMMPROB.CONTPERS
	/// </summary>
	/// <return> System.String</return>
	public String CONTPERS
	{
		get { return base.FieldGetC("CONTPERS" ); }
		set { base.FieldPut("CONTPERS", value);}
	}
	#endregion
	#region Column CONTEMAIL
	/// <summary>
	/// COMMPROB.CONTEMAIL
	/// </summary>
	/// <return> System.String</return>
	public String CONTEMAIL
	{
		get { return base.FieldGetC("CONTEMAIL" ); }
		set { base.FieldPut("CONTEMAIL", value);}
	}
	#endregion
	#region Column OFFERTENR
	/// <summary>
	/// COMMPROB.OFFERTENR
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 OFFERTENR
	{
		// OFFERTENR is read as a 32-bit integer, unlike PROBID, which is 64-bit.
		get { return base.FieldGetI("OFFERTENR" ); }
		set { base.FieldPut("OFFERTENR", value);}
	}
	#endregion
	#region Column DATUM
	/// <summary>
	/// COMMPROB.DATUM
	/// </summary>
	/// <return> System.DateTime</return>
	public DateTime DATUM
	{
		// Read as a date, unlike the timestamp reads used for time-of-day columns in other tables
		// of this set.
		get { return base.FieldGetD("DATUM" ); }
		set { base.FieldPut("DATUM", value);}
	}
	#endregion
	#region Column KORTING
	/// <summary>
	/// COMMPROB.KORTING F(12,4)
	/// </summary>
	/// <return> System.Double</return>
	public Double KORTING
	{
		// The column is fixed decimal with 12 digits and 4 decimals, so a double written here is
		// limited to that precision when stored.
		get { return base.FieldGetF("KORTING" ); }
		set { base.FieldPut("KORTING", value);}
	}
	#endregion
	#region Column PROGUREN
	/// <summary>
	/// COMMPROB.PROGUREN
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 PROGUREN
	{
		get { return base.FieldGetI("PROGUREN" ); }
		set { base.FieldPut("PROGUREN", value);}
	}
	#endregion
	#region Column MAATPRGUUR
	/// <summary>
	/// COMMPROB.MAATPRGUUR
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 MAATPRGUUR
	{
		get { return base.FieldGetI("MAATPRGUUR" ); }
		set { base.FieldPut("MAATPRGUUR", value);}
	}
	#endregion
	#region Column INGANGSDAT
	/// <summary>
	/// COMMPROB.INGANGSDAT
	/// </summary>
	/// <return> System.DateTime</return>
	public DateTime INGANGSDAT
	{
		get { return base.FieldGetD("INGANGSDAT" ); }
		set { base.FieldPut("INGANGSDAT", value);}
	}
	#endregion
	#region Column HALVEMAAND
	/// <summary>
	/// COMMPROB.HALVEMAAND
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean HALVEMAAND
	{
		// Read as a logical field and mapped to a bool.
		get { return base.FieldGetL("HALVEMAAND" ); }
		set { base.FieldPut("HALVEMAAND", value);}
	}
	#endregion
	#region Column USERS
	/// <summary>
	/// COMMPROB.USERS
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 USERS
	{
		get { return base.FieldGetI("USERS" ); }
		set { base.FieldPut("USERS", value);}
	}
	#endregion
	#region Column LOCMED
	/// <summary>
	/// COMMPROB.LOCMED
	/// </summary>
	/// <return> System.String</return>
	public String LOCMED
	{
		get { return base.FieldGetC("LOCMED" ); }
		set { base.FieldPut("LOCMED", value);}
	}
	#endregion
	#region Column AANTWEEK
	/// <summary>
	/// COMMPROB.AANTWEEK
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 AANTWEEK
	{
		get { return base.FieldGetI("AANTWEEK" ); }
		set { base.FieldPut("AANTWEEK", value);}
	}
	#endregion
	#region Column AANTWEKEN
	/// <summary>
	/// COMMPROB.AANTWEKEN
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 AANTWEKEN
	{
		get { return base.FieldGetI("AANTWEKEN" ); }
		set { base.FieldPut("AANTWEKEN", value);}
	}
	#endregion
	#region Column URENDAG
	/// <summary>
	/// COMMPROB.URENDAG
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 URENDAG
	{
		get { return base.FieldGetI("URENDAG" ); }
		set { base.FieldPut("URENDAG", value);}
	}
	#endregion
	#region Column ADSUSERS
	/// <summary>
	/// COMMPROB.ADSUSERS
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 ADSUSERS
	{
		get { return base.FieldGetI("ADSUSERS" ); }
		set { base.FieldPut("ADSUSERS", value);}
	}
	#endregion
	#region Column ADSUPUSER
	/// <summary>
	/// COMMPROB.ADSUPUSER
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 ADSUPUSER
	{
		get { return base.FieldGetI("ADSUPUSER" ); }
		set { base.FieldPut("ADSUPUSER", value);}
	}
	#endregion
	#region Column OUDEVERSIE
	/// <summary>
	/// COMMPROB.OUDEVERSIE
	/// </summary>
	/// <return> System.String</return>
	public String OUDEVERSIE
	{
		get { return base.FieldGetC("OUDEVERSIE" ); }
		set { base.FieldPut("OUDEVERSIE", value);}
	}
	#endregion
	#region Column NEWVERSIE
	/// <summary>
	/// COMMPROB.NEWVERSIE
	/// </summary>
	/// <return> System.String</return>
	public String NEWVERSIE
	{
		get { return base.FieldGetC("NEWVERSIE" ); }
		set { base.FieldPut("NEWVERSIE", value);}
	}
	#endregion
	#region Column TAALKEUZE
	/// <summary>
	/// COMMPROB.TAALKEUZE
	/// </summary>
	/// <return>Dictionary Taal-land</return>
	public Int32 TAALKEUZE
	{
		// Holds an integer code from the language-country dictionary, not a language name.
		get { return base.FieldGetI("TAALKEUZE"); }
		set { base.FieldPut("TAALKEUZE", value); }
	}
	#endregion
	#region Column SAAS
	/// <summary>
	/// COMMPROB.SAAS
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean SAAS
	{
		get { return base.FieldGetL("SAAS" ); }
		set { base.FieldPut("SAAS", value);}
	}
	#endregion
	#region Column SERVERKOST
	/// <summary>
	/// COMMPROB.SERVERKOST
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean SERVERKOST
	{
		get { return base.FieldGetL("SERVERKOST" ); }
		set { base.FieldPut("SERVERKOST", value);}
	}
	#endregion
	#region Column KORTING50
	/// <summary>
	/// COMMPROB.KORTING50
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean KORTING50
	{
		get { return base.FieldGetL("KORTING50" ); }
		set { base.FieldPut("KORTING50", value);}
	}
	#endregion
	#region Column IMPKOSTEN
	/// <summary>
	/// COMMPROB.IMPKOSTEN
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean IMPKOSTEN
	{
		get { return base.FieldGetL("IMPKOSTEN" ); }
		set { base.FieldPut("IMPKOSTEN", value);}
	}
	#endregion
	#region Column MANTEL
	/// <summary>
	/// COMMPROB.MANTEL
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean MANTEL
	{
		get { return base.FieldGetL("MANTEL" ); }
		set { base.FieldPut("MANTEL", value);}
	}
	#endregion
	#region Column PRIJSOFF
	/// <summary>
	/// COMMPROB.PRIJSOFF
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean PRIJSOFF
	{
		get { return base.FieldGetL("PRIJSOFF" ); }
		set { base.FieldPut("PRIJSOFF", value);}
	}
	#endregion
	#region Column SAASLIC
	/// <summary>
	/// COMMPROB.SAASLIC
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean SAASLIC
	{
		get { return base.FieldGetL("SAASLIC" ); }
		set { base.FieldPut("SAASLIC", value);}
	}
	#endregion
	#region Column EIGENSERV
	/// <summary>
	/// COMMPROB.EIGENSERV
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean EIGENSERV
	{
		get { return base.FieldGetL("EIGENSERV" ); }
		set { base.FieldPut("EIGENSERV", value);}
	}
	#endregion
	#region Column NEGALLES
	/// <summary>
	/// COMMPROB.NEGALLES
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean NEGALLES
	{
		get { return base.FieldGetL("NEGALLES" ); }
		set { base.FieldPut("NEGALLES", value);}
	}
	#endregion
	#region Column ONLSERMIG
	/// <summary>
	/// COMMPROB.ONLSERMIG
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 ONLSERMIG
	{
		get { return base.FieldGetI("ONLSERMIG" ); }
		set { base.FieldPut("ONLSERMIG", value);}
	}
	#endregion
	#region Column ONLSERVER
	/// <summary>
	/// COMMPROB.ONLSERVER
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 ONLSERVER
	{
		get { return base.FieldGetI("ONLSERVER" ); }
		set { base.FieldPut("ONLSERVER", value);}
	}
	#endregion
	#region Column MIGUREN
	/// <summary>
	/// COMMPROB.MIGUREN
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 MIGUREN
	{
		get { return base.FieldGetI("MIGUREN" ); }
		set { base.FieldPut("MIGUREN", value);}
	}
	#endregion
	#region Column ADSMIGUSER
	/// <summary>
	/// COMMPROB.ADSMIGUSER
	/// </summary>
	/// <return> System.Int32</return>
	public Int32 ADSMIGUSER
	{
		get { return base.FieldGetI("ADSMIGUSER" ); }
		set { base.FieldPut("ADSMIGUSER", value);}
	}
	#endregion
	#region Column OUDMIGVERS
	/// <summary>
	/// COMMPROB.OUDMIGVERS
	/// </summary>
	/// <return> System.String</return>
	public String OUDMIGVERS
	{
		get { return base.FieldGetC("OUDMIGVERS" ); }
		set { base.FieldPut("OUDMIGVERS", value);}
	}
	#endregion
	#region Column NEWMIGVERS
	/// <summary>
	/// COMMPROB.NEWMIGVERS
	/// </summary>
	/// <return> System.String</return>
	public String NEWMIGVERS
	{
		get { return base.FieldGetC("NEWMIGVERS" ); }
		set { base.FieldPut("NEWMIGVERS", value);}
	}
	#endregion
	#region Column NIEUWEMANTEL
	/// <summary>
	/// COMMPROB.NIEUWEMANTEL
	/// </summary>
	/// <return> System.Boolean</return>
	public Boolean NIEUWEMANTEL
	{
		get { return base.FieldGetL("NIEUWEMANTEL" ); }
		set { base.FieldPut("NIEUWEMANTEL", value);}
	}
	#endregion
	#region indexes
	/// <summary> 
	/// "CREATE INDEX F000000_c ON F\F000000 (field( \"PROBID\"))
	/// "</summary>
	public bool SetOrderFast_PROBID()
	{
		return base.SetOrderFast("PROBID");
	}
	/// <summary>
	/// SetOrderFast_PROBID and Seek()
	/// CREATE INDEX F000000_c ON F\F000000 (field( \"PROBID\"))
	/// </summary>
	public bool Seek_PROBID(Int64 probid)
	{
		base.SetOrderFast("PROBID");
		// The key is passed as a name and value pair, and values that are null are left out of the
		// seek key.
		return base.SeekIgnoreNullValues((object) "probid", probid);
	}
	#endregion
}
