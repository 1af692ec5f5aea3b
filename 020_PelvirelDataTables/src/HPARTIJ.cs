using System;
using System.Runtime.CompilerServices;
using Pelvirel.Data.Common;
using Pelvirel.Dictionary;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed view of one lot table. Each property reads and writes the column whose name equals the
/// property name, because every accessor passes nameof(property) as the field name. So renaming a
/// property silently points it at a different column name. Keep property names and column names
/// identical.
/// </summary>
public class HPARTIJ : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Creates a wrapper with no table behind it; null is handed to the base. A table is attached
	/// later through SetDecorated.
	/// </summary>
	public HPARTIJ()
		: base(null)
	{
	}

	/// <summary>
	/// Wraps an existing table, so every field read and write goes through that table's current
	/// record.
	/// </summary>
	public HPARTIJ(DbTable decorated)
		: base(decorated)
	{
	}

	/// <summary>
	/// Attaches or replaces the table behind this wrapper. Field access after this call refers to
	/// the new table's current record.
	/// </summary>
	public void SetDecorated(DbTable decorated)
	{
		Set(decorated);
	}

	public string VEILCOD
	{
		get { return FieldGetC(nameof(VEILCOD)); }
    
		// FieldPut is picked by the compile-time type of value. Changing a property's type also
		// changes which overload writes the column.
		set { FieldPut(nameof(VEILCOD), value); }
	}

	public string KLOKNR
	{
		get { return FieldGetC(nameof(KLOKNR)); }
    
		set { FieldPut(nameof(KLOKNR), value); }
	}

	public string DAGNR
	{
		get { return FieldGetC(nameof(DAGNR)); }
    
		set { FieldPut(nameof(DAGNR), value); }
	}

	public string TRANS
	{
		get { return FieldGetC(nameof(TRANS)); }
    
		set { FieldPut(nameof(TRANS), value); }
	}

	public string KLOKTRANS
	{
		get { return FieldGetC(nameof(KLOKTRANS)); }
    
		set { FieldPut(nameof(KLOKTRANS), value); }
	}

	public string KOPERNR
	{
		get { return FieldGetC(nameof(KOPERNR)); }
    
		set { FieldPut(nameof(KOPERNR), value); }
	}

	public string ARTNR
	{
		get { return FieldGetC(nameof(ARTNR)); }
    
		set { FieldPut(nameof(ARTNR), value); }
	}

	public string TIJD
	{
		get { return FieldGetC(nameof(TIJD)); }
    
		set { FieldPut(nameof(TIJD), value); }
	}

	public string KWEKER
	{
		get { return FieldGetC(nameof(KWEKER)); }
    
		set { FieldPut(nameof(KWEKER), value); }
	}

	public string SUBNR
	{
		get { return FieldGetC(nameof(SUBNR)); }
    
		set { FieldPut(nameof(SUBNR), value); }
	}

	public string PLAATNR
	{
		get { return FieldGetC(nameof(PLAATNR)); }
    
		set { FieldPut(nameof(PLAATNR), value); }
	}

	public string ZETELNR
	{
		get { return FieldGetC(nameof(ZETELNR)); }
    
		set { FieldPut(nameof(ZETELNR), value); }
	}

	public string INHOUD
	{
		get { return FieldGetC(nameof(INHOUD)); }
    
		set { FieldPut(nameof(INHOUD), value); }
	}

	/// <summary>
	/// Read as an int, while KOLLI is kept as a string column. The two are not the same type even
	/// though both count packages.
	/// </summary>
	public int AANVKOLLI
	{
		get { return FieldGetI(nameof(AANVKOLLI)); }
    
		set { FieldPut(nameof(AANVKOLLI), value); }
	}

	public string KOLLI
	{
		get { return FieldGetC(nameof(KOLLI)); }
    
		set { FieldPut(nameof(KOLLI), value); }
	}

	public int REST
	{
		get { return FieldGetI(nameof(REST)); }
    
		set { FieldPut(nameof(REST), value); }
	}

	/// <summary>
	/// Prices in this table are doubles read with the F getter, so rounding follows double
	/// arithmetic, not decimal.
	/// </summary>
	public double VERKPRIJS
	{
		get { return FieldGetF(nameof(VERKPRIJS)); }
    
		set { FieldPut(nameof(VERKPRIJS), value); }
	}

	public double BESTPRIJS
	{
		get { return FieldGetF(nameof(BESTPRIJS)); }
    
		set { FieldPut(nameof(BESTPRIJS), value); }
	}

	/// <summary>
	/// PRIJS is a string column, unlike the double price columns around it.
	/// </summary>
	public string PRIJS
	{
		get { return FieldGetC(nameof(PRIJS)); }
    
		set { FieldPut(nameof(PRIJS), value); }
	}

	public string ARTTXT
	{
		get { return FieldGetC(nameof(ARTTXT)); }
    
		set { FieldPut(nameof(ARTTXT), value); }
	}

	public string SORT1
	{
		get { return FieldGetC(nameof(SORT1)); }
    
		set { FieldPut(nameof(SORT1), value); }
	}

	public string SORT2
	{
		get { return FieldGetC(nameof(SORT2)); }
    
		set { FieldPut(nameof(SORT2), value); }
	}

	public string SORT3
	{
		get { return FieldGetC(nameof(SORT3)); }
    
		set { FieldPut(nameof(SORT3), value); }
	}

	public string KEURNEG1
	{
		get { return FieldGetC(nameof(KEURNEG1)); }
    
		set { FieldPut(nameof(KEURNEG1), value); }
	}

	public string KEURNEG2
	{
		get { return FieldGetC(nameof(KEURNEG2)); }
    
		set { FieldPut(nameof(KEURNEG2), value); }
	}

	public string LAND
	{
		get { return FieldGetC(nameof(LAND)); }
    
		set { FieldPut(nameof(LAND), value); }
	}

	public string FUSTCOD
	{
		get { return FieldGetC(nameof(FUSTCOD)); }
    
		set { FieldPut(nameof(FUSTCOD), value); }
	}

	public string LEVCOD
	{
		get { return FieldGetC(nameof(LEVCOD)); }
    
		set { FieldPut(nameof(LEVCOD), value); }
	}

	/// <summary>
	/// Long column. It is also the key of the VPARTIJNR and VPARTIJDAT indexes.
	/// </summary>
	public long VPARTIJNR
	{
		get { return FieldGetLI(nameof(VPARTIJNR)); }
    
		set { FieldPut(nameof(VPARTIJNR), value); }
	}

	/// <summary>
	/// Date column read with the D getter. It is the leading key part of the VPARTIJ, PARTIJDAT and
	/// ARTNR seeks.
	/// </summary>
	public DateTime PARTIJDAT
	{
		get { return FieldGetD(nameof(PARTIJDAT)); }
    
		set { FieldPut(nameof(PARTIJDAT), value); }
	}

	/// <summary>
	/// String column, while AFBOEKM2 further down holds a number in an int column.
	/// </summary>
	public string AFBOEKM
	{
		get { return FieldGetC(nameof(AFBOEKM)); }
    
		set { FieldPut(nameof(AFBOEKM), value); }
	}

	public int AFBOEKA
	{
		get { return FieldGetI(nameof(AFBOEKA)); }
    
		set { FieldPut(nameof(AFBOEKA), value); }
	}

	public string SCANTIME
	{
		get { return FieldGetC(nameof(SCANTIME)); }
    
		set { FieldPut(nameof(SCANTIME), value); }
	}

	public string READTIME
	{
		get { return FieldGetC(nameof(READTIME)); }
    
		set { FieldPut(nameof(READTIME), value); }
	}

	/// <summary>
	/// Logical column converted to bool with the L getter.
	/// </summary>
	public bool GRNPUNCT
	{
		get { return FieldGetL(nameof(GRNPUNCT)); }
    
		set { FieldPut(nameof(GRNPUNCT), value); }
	}

	/// <summary>
	/// Date-only column. The time of the same event is kept separately in BETTIME as a timestamp.
	/// BETDAT is the key of the BETDAT index.
	/// </summary>
	public DateTime BETDAT
	{
		get { return FieldGetD(nameof(BETDAT)); }
    
		set { FieldPut(nameof(BETDAT), value); }
	}

	public string KARNR
	{
		get { return FieldGetC(nameof(KARNR)); }
    
		set { FieldPut(nameof(KARNR), value); }
	}

	public string PRIJSINCL
	{
		get { return FieldGetC(nameof(PRIJSINCL)); }
    
		set { FieldPut(nameof(PRIJSINCL), value); }
	}

	public string KEURCODE
	{
		get { return FieldGetC(nameof(KEURCODE)); }
    
		set { FieldPut(nameof(KEURCODE), value); }
	}

	/// <summary>
	/// Short column. Values outside the short range cannot be assigned through this property.
	/// </summary>
	public short LEGBORD
	{
		get { return FieldGetSI(nameof(LEGBORD)); }
    
		set { FieldPut(nameof(LEGBORD), value); }
	}

	public string INKOPER
	{
		get { return FieldGetC(nameof(INKOPER)); }
    
		set { FieldPut(nameof(INKOPER), value); }
	}

	public string HANDLING
	{
		get { return FieldGetC(nameof(HANDLING)); }
    
		set { FieldPut(nameof(HANDLING), value); }
	}

	public string VRIJETEKST
	{
		get { return FieldGetC(nameof(VRIJETEKST)); }
    
		set { FieldPut(nameof(VRIJETEKST), value); }
	}

	public string VERZONDEN
	{
		get { return FieldGetC(nameof(VERZONDEN)); }
    
		set { FieldPut(nameof(VERZONDEN), value); }
	}

	public string ONTVANGEN
	{
		get { return FieldGetC(nameof(ONTVANGEN)); }
    
		set { FieldPut(nameof(ONTVANGEN), value); }
	}

	/// <summary>
	/// Bool column. It is also the optional third key part of the PARTIJDAT seek.
	/// </summary>
	public bool INKLISTIND
	{
		get { return FieldGetL(nameof(INKLISTIND)); }
    
		set { FieldPut(nameof(INKLISTIND), value); }
	}

	/// <summary>
	/// String key of the PAKLIJSTNR index.
	/// </summary>
	public string PAKLIJSTNR
	{
		get { return FieldGetC(nameof(PAKLIJSTNR)); }
    
		set { FieldPut(nameof(PAKLIJSTNR), value); }
	}

	public long BESTELPARTIJNR
	{
		get { return FieldGetLI(nameof(BESTELPARTIJNR)); }
    
		set { FieldPut(nameof(BESTELPARTIJNR), value); }
	}

	/// <summary>
	/// Second date column, also read with the D getter.
	/// </summary>
	public DateTime PARTIJDAT2
	{
		get { return FieldGetD(nameof(PARTIJDAT2)); }
    
		set { FieldPut(nameof(PARTIJDAT2), value); }
	}

	/// <summary>
	/// S1 to S7 and SCODE1 to SCODE7 are all short columns with the same SI/FieldPut pattern.
	/// </summary>
	public short S1
	{
		get { return FieldGetSI(nameof(S1)); }
    
		set { FieldPut(nameof(S1), value); }
	}

	public short S2
	{
		get { return FieldGetSI(nameof(S2)); }
    
		set { FieldPut(nameof(S2), value); }
	}

	public short S3
	{
		get { return FieldGetSI(nameof(S3)); }
    
		set { FieldPut(nameof(S3), value); }
	}

	public short S4
	{
		get { return FieldGetSI(nameof(S4)); }
    
		set { FieldPut(nameof(S4), value); }
	}

	public short S5
	{
		get { return FieldGetSI(nameof(S5)); }
    
		set { FieldPut(nameof(S5), value); }
	}

	public short S6
	{
		get { return FieldGetSI(nameof(S6)); }
    
		set { FieldPut(nameof(S6), value); }
	}

	public short S7
	{
		get { return FieldGetSI(nameof(S7)); }
    
		set { FieldPut(nameof(S7), value); }
	}

	public short SCODE1
	{
		get { return FieldGetSI(nameof(SCODE1)); }
    
		set { FieldPut(nameof(SCODE1), value); }
	}

	public short SCODE2
	{
		get { return FieldGetSI(nameof(SCODE2)); }
    
		set { FieldPut(nameof(SCODE2), value); }
	}

	public short SCODE3
	{
		get { return FieldGetSI(nameof(SCODE3)); }
    
		set { FieldPut(nameof(SCODE3), value); }
	}

	public short SCODE4
	{
		get { return FieldGetSI(nameof(SCODE4)); }
    
		set { FieldPut(nameof(SCODE4), value); }
	}

	public short SCODE5
	{
		get { return FieldGetSI(nameof(SCODE5)); }
    
		set { FieldPut(nameof(SCODE5), value); }
	}

	public short SCODE6
	{
		get { return FieldGetSI(nameof(SCODE6)); }
    
		set { FieldPut(nameof(SCODE6), value); }
	}

	public short SCODE7
	{
		get { return FieldGetSI(nameof(SCODE7)); }
    
		set { FieldPut(nameof(SCODE7), value); }
	}

	public string DEVISIE
	{
		get { return FieldGetC(nameof(DEVISIE)); }
    
		set { FieldPut(nameof(DEVISIE), value); }
	}

	public string KEURNEG3
	{
		get { return FieldGetC(nameof(KEURNEG3)); }
    
		set { FieldPut(nameof(KEURNEG3), value); }
	}

	public string KEURNEG4
	{
		get { return FieldGetC(nameof(KEURNEG4)); }
    
		set { FieldPut(nameof(KEURNEG4), value); }
	}

	public string KEURNEG5
	{
		get { return FieldGetC(nameof(KEURNEG5)); }
    
		set { FieldPut(nameof(KEURNEG5), value); }
	}

	public string KEURNEG6
	{
		get { return FieldGetC(nameof(KEURNEG6)); }
    
		set { FieldPut(nameof(KEURNEG6), value); }
	}

	public string KEURNEG7
	{
		get { return FieldGetC(nameof(KEURNEG7)); }
    
		set { FieldPut(nameof(KEURNEG7), value); }
	}

	/// <summary>
	/// Memo column, read with FieldGetMemo, not FieldGetC. OPMERKING, NOTITIE, EFOPM and
	/// CreditOpmerking use this path. The other text columns do not.
	/// </summary>
	public string OPMERKING
	{
		get { return FieldGetMemo(nameof(OPMERKING)); }
    
		set { FieldPut(nameof(OPMERKING), value); }
	}

	public string NOTEUSERID
	{
		get { return FieldGetC(nameof(NOTEUSERID)); }
    
		set { FieldPut(nameof(NOTEUSERID), value); }
	}

	public string USERID
	{
		get { return FieldGetC(nameof(USERID)); }
    
		set { FieldPut(nameof(USERID), value); }
	}

	public double KALEPRIJS
	{
		get { return FieldGetF(nameof(KALEPRIJS)); }
    
		set { FieldPut(nameof(KALEPRIJS), value); }
	}

	public string NOTITIE
	{
		get { return FieldGetMemo(nameof(NOTITIE)); }
    
		set { FieldPut(nameof(NOTITIE), value); }
	}

	/// <summary>
	/// Long key of the AFBOEKID index.
	/// </summary>
	public long AFBOEKID
	{
		get { return FieldGetLI(nameof(AFBOEKID)); }
    
		set { FieldPut(nameof(AFBOEKID), value); }
	}

	public string SHIPMNTNO
	{
		get { return FieldGetC(nameof(SHIPMNTNO)); }
    
		set { FieldPut(nameof(SHIPMNTNO), value); }
	}

	public DateTime SHIPMNTDAT
	{
		get { return FieldGetD(nameof(SHIPMNTDAT)); }
    
		set { FieldPut(nameof(SHIPMNTDAT), value); }
	}

	public string FLIGHTNO
	{
		get { return FieldGetC(nameof(FLIGHTNO)); }
    
		set { FieldPut(nameof(FLIGHTNO), value); }
	}

	public int TOTSHIPWGT
	{
		get { return FieldGetI(nameof(TOTSHIPWGT)); }
    
		set { FieldPut(nameof(TOTSHIPWGT), value); }
	}

	public string KWEKPAKNR
	{
		get { return FieldGetC(nameof(KWEKPAKNR)); }
    
		set { FieldPut(nameof(KWEKPAKNR), value); }
	}

	public int TOTBOXWGT
	{
		get { return FieldGetI(nameof(TOTBOXWGT)); }
    
		set { FieldPut(nameof(TOTBOXWGT), value); }
	}

	public string BOXCOD
	{
		get { return FieldGetC(nameof(BOXCOD)); }
    
		set { FieldPut(nameof(BOXCOD), value); }
	}

	public int INHBOS
	{
		get { return FieldGetI(nameof(INHBOS)); }
    
		set { FieldPut(nameof(INHBOS), value); }
	}

	public double PARTINKPR2
	{
		get { return FieldGetF(nameof(PARTINKPR2)); }
    
		set { FieldPut(nameof(PARTINKPR2), value); }
	}

	public int EKTAANTVER
	{
		get { return FieldGetI(nameof(EKTAANTVER)); }
    
		set { FieldPut(nameof(EKTAANTVER), value); }
	}

	public int AFBOEKM2
	{
		get { return FieldGetI(nameof(AFBOEKM2)); }
    
		set { FieldPut(nameof(AFBOEKM2), value); }
	}

	/// <summary>
	/// Long column, while EFACTBARC and VFACTBARC are string columns.
	/// </summary>
	public long EXHBARCODE
	{
		get { return FieldGetLI(nameof(EXHBARCODE)); }
    
		set { FieldPut(nameof(EXHBARCODE), value); }
	}

	public double PRIJSINVAL
	{
		get { return FieldGetF(nameof(PRIJSINVAL)); }
    
		set { FieldPut(nameof(PRIJSINVAL), value); }
	}

	/// <summary>
	/// Long column. EXPARTIJNR2 below is a separate string column, not another view of this one.
	/// The long value is also the optional key part of the LEVEXPART seek.
	/// </summary>
	public long EXPARTIJNR
	{
		get { return FieldGetLI(nameof(EXPARTIJNR)); }
    
		set { FieldPut(nameof(EXPARTIJNR), value); }
	}

	public long PARTIJNR
	{
		get { return FieldGetLI(nameof(PARTIJNR)); }
    
		set { FieldPut(nameof(PARTIJNR), value); }
	}

	public string INKOPERTXT
	{
		get { return FieldGetC(nameof(INKOPERTXT)); }
    
		set { FieldPut(nameof(INKOPERTXT), value); }
	}

	public string BETUSER
	{
		get { return FieldGetC(nameof(BETUSER)); }
    
		set { FieldPut(nameof(BETUSER), value); }
	}

	/// <summary>
	/// Long key of the AANVKOPID index.
	/// </summary>
	public long AANVKOPID
	{
		get { return FieldGetLI(nameof(AANVKOPID)); }
    
		set { FieldPut(nameof(AANVKOPID), value); }
	}

	public int INHDOOS
	{
		get { return FieldGetI(nameof(INHDOOS)); }
    
		set { FieldPut(nameof(INHDOOS), value); }
	}

	/// <summary>
	/// Timestamp column read with the TS getter, unlike the date-only D columns.
	/// </summary>
	public DateTime BETTIME
	{
		get { return FieldGetTS(nameof(BETTIME)); }
    
		set { FieldPut(nameof(BETTIME), value); }
	}

	/// <summary>
	/// String column kept apart from the long EXPARTIJNR.
	/// </summary>
	public string EXPARTIJNR2
	{
		get { return FieldGetC(nameof(EXPARTIJNR2)); }
    
		set { FieldPut(nameof(EXPARTIJNR2), value); }
	}

	public string BESTELCODE
	{
		get { return FieldGetC(nameof(BESTELCODE)); }
    
		set { FieldPut(nameof(BESTELCODE), value); }
	}

	public DateTime IMPORTREAD
	{
		get { return FieldGetTS(nameof(IMPORTREAD)); }
    
		set { FieldPut(nameof(IMPORTREAD), value); }
	}

	public double PRYSIMPORT
	{
		get { return FieldGetF(nameof(PRYSIMPORT)); }
    
		set { FieldPut(nameof(PRYSIMPORT), value); }
	}

	/// <summary>
	/// Timestamp column read with the TS getter.
	/// </summary>
	public DateTime CREATIE
	{
		get { return FieldGetTS(nameof(CREATIE)); }
    
		set { FieldPut(nameof(CREATIE), value); }
	}

	public int AANVDOZEN
	{
		get { return FieldGetI(nameof(AANVDOZEN)); }
    
		set { FieldPut(nameof(AANVDOZEN), value); }
	}

	public int KLEUR
	{
		get { return FieldGetI(nameof(KLEUR)); }
    
		set { FieldPut(nameof(KLEUR), value); }
	}

	public double PREINKOOP
	{
		get { return FieldGetF(nameof(PREINKOOP)); }
    
		set { FieldPut(nameof(PREINKOOP), value); }
	}

	/// <summary>
	/// String key of the EFACTBARC index.
	/// </summary>
	public string EFACTBARC
	{
		get { return FieldGetC(nameof(EFACTBARC)); }
    
		set { FieldPut(nameof(EFACTBARC), value); }
	}

	public string AFLEVERLOC
	{
		get { return FieldGetC(nameof(AFLEVERLOC)); }
    
		set { FieldPut(nameof(AFLEVERLOC), value); }
	}

	public string TRANSLANG
	{
		get { return FieldGetC(nameof(TRANSLANG)); }
    
		set { FieldPut(nameof(TRANSLANG), value); }
	}

	public long HOOFDVPART
	{
		get { return FieldGetLI(nameof(HOOFDVPART)); }
    
		set { FieldPut(nameof(HOOFDVPART), value); }
	}

	public int SUMAANT
	{
		get { return FieldGetI(nameof(SUMAANT)); }
    
		set { FieldPut(nameof(SUMAANT), value); }
	}

	public string SCANCODE
	{
		get { return FieldGetC(nameof(SCANCODE)); }
    
		set { FieldPut(nameof(SCANCODE), value); }
	}

	public DateTime ORDDAT
	{
		get { return FieldGetD(nameof(ORDDAT)); }
    
		set { FieldPut(nameof(ORDDAT), value); }
	}

	public double VALKOERS
	{
		get { return FieldGetF(nameof(VALKOERS)); }
    
		set { FieldPut(nameof(VALKOERS), value); }
	}

	public double OPSLBEDR
	{
		get { return FieldGetF(nameof(OPSLBEDR)); }
    
		set { FieldPut(nameof(OPSLBEDR), value); }
	}

	public int FUSTAANTAL
	{
		get { return FieldGetI(nameof(FUSTAANTAL)); }
    
		set { FieldPut(nameof(FUSTAANTAL), value); }
	}

	public double VOLUME
	{
		get { return FieldGetF(nameof(VOLUME)); }
    
		set { FieldPut(nameof(VOLUME), value); }
	}

	public double VOLKILO
	{
		get { return FieldGetF(nameof(VOLKILO)); }
    
		set { FieldPut(nameof(VOLKILO), value); }
	}

	public bool HIDE
	{
		get { return FieldGetL(nameof(HIDE)); }
    
		set { FieldPut(nameof(HIDE), value); }
	}

	public short HIDEHOW
	{
		get { return FieldGetSI(nameof(HIDEHOW)); }
    
		set { FieldPut(nameof(HIDEHOW), value); }
	}

	public string KLOKTRLANG
	{
		get { return FieldGetC(nameof(KLOKTRLANG)); }
    
		set { FieldPut(nameof(KLOKTRLANG), value); }
	}

	public DateTime EXPARTDAT
	{
		get { return FieldGetD(nameof(EXPARTDAT)); }
    
		set { FieldPut(nameof(EXPARTDAT), value); }
	}

	/// <summary>
	/// String key of the VFACTBARC index.
	/// </summary>
	public string VFACTBARC
	{
		get { return FieldGetC(nameof(VFACTBARC)); }
    
		set { FieldPut(nameof(VFACTBARC), value); }
	}

	public string PLPASPRT
	{
		get { return FieldGetC(nameof(PLPASPRT)); }
    
		set { FieldPut(nameof(PLPASPRT), value); }
	}

	public string BOEKETDEBNR
	{
		get { return FieldGetC(nameof(BOEKETDEBNR)); }
    
		set { FieldPut(nameof(BOEKETDEBNR), value); }
	}

	public int CREATYPE
	{
		get { return FieldGetI(nameof(CREATYPE)); }
    
		set { FieldPut(nameof(CREATYPE), value); }
	}

	public DateTime VEILFCTDAT
	{
		get { return FieldGetD(nameof(VEILFCTDAT)); }
    
		set { FieldPut(nameof(VEILFCTDAT), value); }
	}

	public double DAMPRIJS
	{
		get { return FieldGetF(nameof(DAMPRIJS)); }
    
		set { FieldPut(nameof(DAMPRIJS), value); }
	}

	/// <summary>
	/// Long column. It is the key of the VSINKORDID index and the optional second key part of the
	/// VERSCHEPID seek.
	/// </summary>
	public long VSINKORDID
	{
		get { return FieldGetLI(nameof(VSINKORDID)); }
    
		set { FieldPut(nameof(VSINKORDID), value); }
	}

	/// <summary>
	/// Long key of the VERSCHEPID index.
	/// </summary>
	public long VERSCHEPID
	{
		get { return FieldGetLI(nameof(VERSCHEPID)); }
    
		set { FieldPut(nameof(VERSCHEPID), value); }
	}

	public string EKTFILENAME
	{
		get { return FieldGetC(nameof(EKTFILENAME)); }
    
		set { FieldPut(nameof(EKTFILENAME), value); }
	}

	public DateTime ETDELDAT
	{
		get { return FieldGetTS(nameof(ETDELDAT)); }
    
		set { FieldPut(nameof(ETDELDAT), value); }
	}

	public string EANCODE
	{
		get { return FieldGetC(nameof(EANCODE)); }
    
		set { FieldPut(nameof(EANCODE), value); }
	}

	public DateTime FOTOSCAN
	{
		get { return FieldGetTS(nameof(FOTOSCAN)); }
    
		set { FieldPut(nameof(FOTOSCAN), value); }
	}

	public DateTime LOCSCAN
	{
		get { return FieldGetTS(nameof(LOCSCAN)); }
    
		set { FieldPut(nameof(LOCSCAN), value); }
	}

	public string RETREDEN
	{
		get { return FieldGetC(nameof(RETREDEN)); }
    
		set { FieldPut(nameof(RETREDEN), value); }
	}

	public string VERDUSER
	{
		get { return FieldGetC(nameof(VERDUSER)); }
    
		set { FieldPut(nameof(VERDUSER), value); }
	}

	public string KWALCOD
	{
		get { return FieldGetC(nameof(KWALCOD)); }
    
		set { FieldPut(nameof(KWALCOD), value); }
	}

	public double TRANSHEF
	{
		get { return FieldGetF(nameof(TRANSHEF)); }
    
		set { FieldPut(nameof(TRANSHEF), value); }
	}

	public double PROMHEF
	{
		get { return FieldGetF(nameof(PROMHEF)); }
    
		set { FieldPut(nameof(PROMHEF), value); }
	}

	public double CCHEF
	{
		get { return FieldGetF(nameof(CCHEF)); }
    
		set { FieldPut(nameof(CCHEF), value); }
	}

	public double FHUURMEERM
	{
		get { return FieldGetF(nameof(FHUURMEERM)); }
    
		set { FieldPut(nameof(FHUURMEERM), value); }
	}

	public double AANVINKPRS
	{
		get { return FieldGetF(nameof(AANVINKPRS)); }
    
		set { FieldPut(nameof(AANVINKPRS), value); }
	}

	public double AANVVALPRS
	{
		get { return FieldGetF(nameof(AANVVALPRS)); }
    
		set { FieldPut(nameof(AANVVALPRS), value); }
	}

	/// <summary>
	/// Memo column, like OPMERKING.
	/// </summary>
	public string EFOPM
	{
		get { return FieldGetMemo(nameof(EFOPM)); }
    
		set { FieldPut(nameof(EFOPM), value); }
	}

	public string HANDAFUSR
	{
		get { return FieldGetC(nameof(HANDAFUSR)); }
    
		set { FieldPut(nameof(HANDAFUSR), value); }
	}

	public string LEVFACTNR
	{
		get { return FieldGetC(nameof(LEVFACTNR)); }
    
		set { FieldPut(nameof(LEVFACTNR), value); }
	}

	public string AWTSUPP
	{
		get { return FieldGetC(nameof(AWTSUPP)); }
    
		set { FieldPut(nameof(AWTSUPP), value); }
	}

	public string HISTNOTE
	{
		get { return FieldGetC(nameof(HISTNOTE)); }
    
		set { FieldPut(nameof(HISTNOTE), value); }
	}

	public double DAMPTOT
	{
		get { return FieldGetF(nameof(DAMPTOT)); }
    
		set { FieldPut(nameof(DAMPTOT), value); }
	}

	public short LDNGDRGR
	{
		get { return FieldGetSI(nameof(LDNGDRGR)); }
    
		set { FieldPut(nameof(LDNGDRGR), value); }
	}

	public int OORSPRONG
	{
		get { return FieldGetI(nameof(OORSPRONG)); }
    
		set { FieldPut(nameof(OORSPRONG), value); }
	}

	public int DEADLINENR
	{
		get { return FieldGetI(nameof(DEADLINENR)); }
    
		set { FieldPut(nameof(DEADLINENR), value); }
	}

	public DateTime BINNENTIJD
	{
		get { return FieldGetTS(nameof(BINNENTIJD)); }
    
		set { FieldPut(nameof(BINNENTIJD), value); }
	}

	public DateTime ONTEINDTYD
	{
		get { return FieldGetTS(nameof(ONTEINDTYD)); }
    
		set { FieldPut(nameof(ONTEINDTYD), value); }
	}

	public int TOTPLATEN
	{
		get { return FieldGetI(nameof(TOTPLATEN)); }
    
		set { FieldPut(nameof(TOTPLATEN), value); }
	}

	public int TOTLADINGD
	{
		get { return FieldGetI(nameof(TOTLADINGD)); }
    
		set { FieldPut(nameof(TOTLADINGD), value); }
	}

	public double INTOPSL1
	{
		get { return FieldGetF(nameof(INTOPSL1)); }
    
		set { FieldPut(nameof(INTOPSL1), value); }
	}

	public string BOEKVUSER
	{
		get { return FieldGetC(nameof(BOEKVUSER)); }
    
		set { FieldPut(nameof(BOEKVUSER), value); }
	}

	/// <summary>
	/// From here on the column names are mixed case, and nameof passes them exactly as written. The
	/// casing of the property is the casing sent as the field name.
	/// </summary>
	public double KalePrijsInValuta
	{
		get { return FieldGetF(nameof(KalePrijsInValuta)); }
    
		set { FieldPut(nameof(KalePrijsInValuta), value); }
	}

	public DateTime PlantenPaspoortPrintDatumTijd
	{
		get { return FieldGetTS(nameof(PlantenPaspoortPrintDatumTijd)); }
    
		set { FieldPut(nameof(PlantenPaspoortPrintDatumTijd), value); }
	}

	public string PlantenPaspoortPrintGebruiker
	{
		get { return FieldGetC(nameof(PlantenPaspoortPrintGebruiker)); }
    
		set { FieldPut(nameof(PlantenPaspoortPrintGebruiker), value); }
	}

	public string KCBKeuringsRef
	{
		get { return FieldGetC(nameof(KCBKeuringsRef)); }
    
		set { FieldPut(nameof(KCBKeuringsRef), value); }
	}

	public DateTime KCBKeuringsDatum
	{
		get { return FieldGetTS(nameof(KCBKeuringsDatum)); }
    
		set { FieldPut(nameof(KCBKeuringsDatum), value); }
	}

	public string KCBKeuringsUser
	{
		get { return FieldGetC(nameof(KCBKeuringsUser)); }
    
		set { FieldPut(nameof(KCBKeuringsUser), value); }
	}

	/// <summary>
	/// Long key of the FromVPartijNummer index. The index, the column and the property all share
	/// this exact name.
	/// </summary>
	public long FromVPartijNummer
	{
		get { return FieldGetLI(nameof(FromVPartijNummer)); }
    
		set { FieldPut(nameof(FromVPartijNummer), value); }
	}

	public string KarFustcode
	{
		get { return FieldGetC(nameof(KarFustcode)); }
    
		set { FieldPut(nameof(KarFustcode), value); }
	}

	public int KarAantal
	{
		get { return FieldGetI(nameof(KarAantal)); }
    
		set { FieldPut(nameof(KarAantal), value); }
	}

	public string PlaatFustcode
	{
		get { return FieldGetC(nameof(PlaatFustcode)); }
    
		set { FieldPut(nameof(PlaatFustcode), value); }
	}

	public int PlaatAantal
	{
		get { return FieldGetI(nameof(PlaatAantal)); }
    
		set { FieldPut(nameof(PlaatAantal), value); }
	}

	public bool IsGlobalGAP
	{
		get { return FieldGetL(nameof(IsGlobalGAP)); }
    
		set { FieldPut(nameof(IsGlobalGAP), value); }
	}

	/// <summary>
	/// Memo column, read with FieldGetMemo.
	/// </summary>
	public string CreditOpmerking
	{
		get { return FieldGetMemo(nameof(CreditOpmerking)); }
    
		set { FieldPut(nameof(CreditOpmerking), value); }
	}

	public string PrijsWijzigUserID
	{
		get { return FieldGetC(nameof(PrijsWijzigUserID)); }
    
		set { FieldPut(nameof(PrijsWijzigUserID), value); }
	}

	public DateTime PrijsWijzigDatum
	{
		get { return FieldGetTS(nameof(PrijsWijzigDatum)); }
    
		set { FieldPut(nameof(PrijsWijzigDatum), value); }
	}

	public double TransportKostenPerSteel
	{
		get { return FieldGetF(nameof(TransportKostenPerSteel)); }
    
		set { FieldPut(nameof(TransportKostenPerSteel), value); }
	}

	public double TotaalKostPrijs
	{
		get { return FieldGetF(nameof(TotaalKostPrijs)); }
    
		set { FieldPut(nameof(TotaalKostPrijs), value); }
	}

	public long DocumentTypeId
	{
		get { return FieldGetLI(nameof(DocumentTypeId)); }
    
		set { FieldPut(nameof(DocumentTypeId), value); }
	}

	public string MRNnummer
	{
		get { return FieldGetC(nameof(MRNnummer)); }
    
		set { FieldPut(nameof(MRNnummer), value); }
	}

	public short GoederenStatus
	{
		get { return FieldGetSI(nameof(GoederenStatus)); }
    
		set { FieldPut(nameof(GoederenStatus), value); }
	}

	public bool ProformaGeexporteerd
	{
		get { return FieldGetL(nameof(ProformaGeexporteerd)); }
    
		set { FieldPut(nameof(ProformaGeexporteerd), value); }
	}

	public long HPartijKeuringID
	{
		get { return FieldGetLI(nameof(HPartijKeuringID)); }
    
		set { FieldPut(nameof(HPartijKeuringID), value); }
	}

	public string GeimporteerdeKwekerCode
	{
		get { return FieldGetC(nameof(GeimporteerdeKwekerCode)); }
    
		set { FieldPut(nameof(GeimporteerdeKwekerCode), value); }
	}

	public long GekoppeldPartijNr
	{
		get { return FieldGetLI(nameof(GekoppeldPartijNr)); }
    
		set { FieldPut(nameof(GekoppeldPartijNr), value); }
	}

	public long GekoppeldVPartijNr
	{
		get { return FieldGetLI(nameof(GekoppeldVPartijNr)); }
    
		set { FieldPut(nameof(GekoppeldVPartijNr), value); }
	}

	public double AanvrInkprsFallback
	{
		get { return FieldGetF(nameof(AanvrInkprsFallback)); }
    
		set { FieldPut(nameof(AanvrInkprsFallback), value); }
	}

	public DateTime MatchDate
	{
		get { return FieldGetTS(nameof(MatchDate)); }
    
		set { FieldPut(nameof(MatchDate), value); }
	}

	public string MatchUser
	{
		get { return FieldGetC(nameof(MatchUser)); }
    
		set { FieldPut(nameof(MatchUser), value); }
	}

	public long ExternPartijId
	{
		get { return FieldGetLI(nameof(ExternPartijId)); }
    
		set { FieldPut(nameof(ExternPartijId), value); }
	}

	public double HandlingCosts
	{
		get { return FieldGetF(nameof(HandlingCosts)); }
    
		set { FieldPut(nameof(HandlingCosts), value); }
	}

	public DateTime InitialEstimatedDelivery
	{
		get { return FieldGetTS(nameof(InitialEstimatedDelivery)); }
    
		set { FieldPut(nameof(InitialEstimatedDelivery), value); }
	}

	public int TransportWijzeID
	{
		get { return FieldGetI(nameof(TransportWijzeID)); }
    
		set { FieldPut(nameof(TransportWijzeID), value); }
	}

	public double INKPRIJS1
	{
		get { return FieldGetF(nameof(INKPRIJS1)); }
    
		set { FieldPut(nameof(INKPRIJS1), value); }
	}

	public string PartijOpmerking1
	{
		get { return FieldGetC(nameof(PartijOpmerking1)); }
    
		set { FieldPut(nameof(PartijOpmerking1), value); }
	}

	public string PartijOpmerking2
	{
		get { return FieldGetC(nameof(PartijOpmerking2)); }
    
		set { FieldPut(nameof(PartijOpmerking2), value); }
	}

	public string KWEKARTNR
	{
		get { return FieldGetC(nameof(KWEKARTNR)); }
    
		set { FieldPut(nameof(KWEKARTNR), value); }
	}

	public int FloridayTradeInstrument
	{
		get { return FieldGetI(nameof(FloridayTradeInstrument)); }
    
		set { FieldPut(nameof(FloridayTradeInstrument), value); }
	}

	public int OrderListBouquetVersion
	{
		get { return FieldGetI(nameof(OrderListBouquetVersion)); }
    
		set { FieldPut(nameof(OrderListBouquetVersion), value); }
	}

	public long ReservationTextId
	{
		get { return FieldGetLI(nameof(ReservationTextId)); }
    
		set { FieldPut(nameof(ReservationTextId), value); }
	}

	public string ReservationTextCode
	{
		get { return FieldGetC(nameof(ReservationTextCode)); }
    
		set { FieldPut(nameof(ReservationTextCode), value); }
	}

	public short InBTWCode
	{
		get { return FieldGetSI(nameof(InBTWCode)); }
    
		set { FieldPut(nameof(InBTWCode), value); }
	}

	public string POCode
	{
		get { return FieldGetC(nameof(POCode)); }
    
		set { FieldPut(nameof(POCode), value); }
	}

	public string EktPrijsIncl
	{
		get { return FieldGetC(nameof(EktPrijsIncl)); }
    
		set { FieldPut(nameof(EktPrijsIncl), value); }
	}

	public string Kwaliteitsopmerking
	{
		get { return FieldGetC(nameof(Kwaliteitsopmerking)); }
    
		set { FieldPut(nameof(Kwaliteitsopmerking), value); }
	}

	public double VolumeSteelOpslag
	{
		get { return FieldGetF(nameof(VolumeSteelOpslag)); }
    
		set { FieldPut(nameof(VolumeSteelOpslag), value); }
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("_version")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast__version()
	{
		// Index names are plain strings. A name that does not exist on the table is only noticed
		// through the returned bool and the Seek error codes.
		return (SetOrderFast("_version"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("PAKLIJSTNR")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_PAKLIJSTNR()
	{
		// Switches to the PAKLIJSTNR index without seeking, so the current record is left to the
		// table.
		return (SetOrderFast("PAKLIJSTNR"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("VPARTIJ")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_VPARTIJ()
	{
		// VPARTIJ is an index name, not a column. Its key parts are given by Seek_VPARTIJ.
		return (SetOrderFast("VPARTIJ"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("VPARTIJNR")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_VPARTIJNR()
	{
		return (SetOrderFast("VPARTIJNR"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("AFBOEKID")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_AFBOEKID()
	{
		return (SetOrderFast("AFBOEKID"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("PARTIJDAT")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_PARTIJDAT()
	{
		return (SetOrderFast("PARTIJDAT"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("ARTNR")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_ARTNR()
	{
		return (SetOrderFast("ARTNR"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("VPARTIJDAT")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_VPARTIJDAT()
	{
		return (SetOrderFast("VPARTIJDAT"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("AANVKOPID")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_AANVKOPID()
	{
		return (SetOrderFast("AANVKOPID"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("LEVEXPART")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_LEVEXPART()
	{
		// LEVEXPART is an index name. Seek_LEVEXPART shows its parts: supplier code, then external
		// lot number.
		return (SetOrderFast("LEVEXPART"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("EFACTBARC")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_EFACTBARC()
	{
		return (SetOrderFast("EFACTBARC"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("VFACTBARC")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_VFACTBARC()
	{
		return (SetOrderFast("VFACTBARC"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("SHIPMENT")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_SHIPMENT()
	{
		// Selects SHIPMENT. SetOrderFast_SHIPMENTUPP selects a different index for the same
		// shipment number.
		return (SetOrderFast("SHIPMENT"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("SHIPMENTUPP")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_SHIPMENTUPP()
	{
		return (SetOrderFast("SHIPMENTUPP"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("VSINKORDID")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_VSINKORDID()
	{
		return (SetOrderFast("VSINKORDID"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("VERSCHEPID")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_VERSCHEPID()
	{
		return (SetOrderFast("VERSCHEPID"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("BETDAT")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_BETDAT()
	{
		return (SetOrderFast("BETDAT"));
	}

	/// <summary>
	/// A convenient shortcut for calling "SetOrderFast("FromVPartijNummer")".
	/// </summary>
	/// <remarks>
	/// Use this method in front of a loop to make sure the loop index will follow the desired order.
	/// </remarks>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool SetOrderFast_FromVPartijNummer()
	{
		return (SetOrderFast("FromVPartijNummer"));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "_version" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek__version(long _version)
	{
		((DbTable)this).SetOrderFast("_version");
		// The index is switched on the DbTable side first, and its result is dropped. The seek
		// then runs against whatever order is active, and only the seek's own result is returned.
		// The key is sent as name/value pairs. The name here keeps the leading underscore of the
		// index, which is why the method name has a double underscore.
		return (SeekIgnoreNullValues(new object[] { "_version", _version }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "PAKLIJSTNR" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_PAKLIJSTNR(SeekString paklijstnr)
	{
		((DbTable)this).SetOrderFast("PAKLIJSTNR");
		// The pair name is the lower-case parameter name, while the index was set by its
		// upper-case name.
		return (SeekIgnoreNullValues(new object[] { "paklijstnr", paklijstnr }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "VPARTIJ" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_VPARTIJ(DateTime partijdat, SeekString? veilcod = null, SeekString? kloknr = null, SeekString? trans = null)
	{
		((DbTable)this).SetOrderFast("VPARTIJ");
		// Only the lot date is required. Auction code, clock number and transaction default to
		// null and are put into the pair list as null when not given. The pairs follow the
		// parameter order: date first, then auction code, clock and transaction. Changing the
		// parameter order changes the key order handed to the seek.
		return (SeekIgnoreNullValues(new object[] { "partijdat", partijdat, "veilcod", veilcod, "kloknr", kloknr, "trans", trans }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "VPARTIJNR" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_VPARTIJNR(long vpartijnr)
	{
		((DbTable)this).SetOrderFast("VPARTIJNR");
		// Single required long key. No optional parts exist for this index.
		return (SeekIgnoreNullValues(new object[] { "vpartijnr", vpartijnr }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "AFBOEKID" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_AFBOEKID(long afboekid)
	{
		((DbTable)this).SetOrderFast("AFBOEKID");
		// Single required long key.
		return (SeekIgnoreNullValues(new object[] { "afboekid", afboekid }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "PARTIJDAT" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_PARTIJDAT(DateTime partijdat, SeekString? levcod = null, bool? inklistind = null)
	{
		((DbTable)this).SetOrderFast("PARTIJDAT");
		// The date comes first. Supplier code and the boolean flag are optional and passed as null
		// when left out. The flag is a nullable bool, so null and false are different values here:
		// false is sent as a real key part.
		return (SeekIgnoreNullValues(new object[] { "partijdat", partijdat, "levcod", levcod, "inklistind", inklistind }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "ARTNR" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_ARTNR(DateTime partijdat, SeekString? artnr = null, SeekString? sort1 = null)
	{
		((DbTable)this).SetOrderFast("ARTNR");
		// Although the index is named after the article, the date is the first and required key
		// part. Article and first sort field are optional and go in as null when omitted. A caller
		// that has only an article number cannot use this seek without also giving a date.
		return (SeekIgnoreNullValues(new object[] { "partijdat", partijdat, "artnr", artnr, "sort1", sort1 }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "VPARTIJDAT" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_VPARTIJDAT(long vpartijnr, DateTime? partijdat = null)
	{
		((DbTable)this).SetOrderFast("VPARTIJDAT");
		// Unlike the VPARTIJNR seek, this one also accepts a lot date as a second, optional key
		// part. The lot number alone, with the date left null, is passed as a one-value key plus a
		// null pair.
		return (SeekIgnoreNullValues(new object[] { "vpartijnr", vpartijnr, "partijdat", partijdat }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "AANVKOPID" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_AANVKOPID(long aanvkopid, long? bestelpartijnr = null)
	{
		((DbTable)this).SetOrderFast("AANVKOPID");
		// The request ID is required. The order lot number is optional and is sent as null when
		// not supplied.
		return (SeekIgnoreNullValues(new object[] { "aanvkopid", aanvkopid, "bestelpartijnr", bestelpartijnr }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "LEVEXPART" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_LEVEXPART(SeekString levcod, long? expartijnr = null)
	{
		((DbTable)this).SetOrderFast("LEVEXPART");
		// The supplier code is required and comes first. The external lot number is a nullable
		// long, so a value of 0 is still sent as a key part, while null is not a number.
		return (SeekIgnoreNullValues(new object[] { "levcod", levcod, "expartijnr", expartijnr }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "EFACTBARC" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_EFACTBARC(SeekString efactbarc)
	{
		((DbTable)this).SetOrderFast("EFACTBARC");
		// Single string key. A null SeekString cannot be passed here because the parameter is not
		// nullable.
		return (SeekIgnoreNullValues(new object[] { "efactbarc", efactbarc }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "VFACTBARC" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_VFACTBARC(SeekString vfactbarc)
	{
		((DbTable)this).SetOrderFast("VFACTBARC");
		// Single string key, through the VFACTBARC index.
		return (SeekIgnoreNullValues(new object[] { "vfactbarc", vfactbarc }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "SHIPMENT" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_SHIPMENT(SeekString shipmntno)
	{
		((DbTable)this).SetOrderFast("SHIPMENT");
		// SHIPMENT and SHIPMENTUPP take the same single shipment-number argument but select
		// different indexes. Which index is chosen decides how the same string is matched, so the
		// two methods are not interchangeable.
		return (SeekIgnoreNullValues(new object[] { "shipmntno", shipmntno }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "SHIPMENTUPP" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_SHIPMENTUPP(SeekString shipmntno)
	{
		((DbTable)this).SetOrderFast("SHIPMENTUPP");
		// Same argument as Seek_SHIPMENT, but it seeks through the SHIPMENTUPP index.
		return (SeekIgnoreNullValues(new object[] { "shipmntno", shipmntno }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "VSINKORDID" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_VSINKORDID(long vsinkordid)
	{
		((DbTable)this).SetOrderFast("VSINKORDID");
		// Single-part seek on VSINKORDID. The same value can also be the second key part of the
		// VERSCHEPID seek.
		return (SeekIgnoreNullValues(new object[] { "vsinkordid", vsinkordid }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "VERSCHEPID" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_VERSCHEPID(long verschepid, long? vsinkordid = null, SeekString? artnr = null)
	{
		((DbTable)this).SetOrderFast("VERSCHEPID");
		// Shipment ID first, then sink order ID, then article number, in that order. Both trailing
		// parts are optional and nullable.
		return (SeekIgnoreNullValues(new object[] { "verschepid", verschepid, "vsinkordid", vsinkordid, "artnr", artnr }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "BETDAT" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_BETDAT(DateTime betdat)
	{
		((DbTable)this).SetOrderFast("BETDAT");
		// Only the date is sent. BETTIME is not part of this seek.
		return (SeekIgnoreNullValues(new object[] { "betdat", betdat }));
	}

	/// <summary>
	/// A convenient shortcut for setting index to "FromVPartijNummer" and calling a matching Seek method.
	/// </summary>
	/// <returns>
	/// Check Seek error codes to find out if the operation is successful.
	/// </returns>
	public bool Seek_FromVPartijNummer(long fromvpartijnummer)
	{
		((DbTable)this).SetOrderFast("FromVPartijNummer");
		// The pair name is the lower-cased parameter name, while the index keeps its mixed-case
		// name.
		return (SeekIgnoreNullValues(new object[] { "fromvpartijnummer", fromvpartijnummer }));
	}
}
