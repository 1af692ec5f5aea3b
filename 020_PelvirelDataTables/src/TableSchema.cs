namespace Pelvirel.Data.Tables;

using System;
using System.Data.Common;
using Pelvirel;
using Pelvirel.Data.Common;

/// <summary>
/// <para>Document-object voor de database-tabel EXTRAELEM (EXTRAELEM.DBF).
/// Gegenereerd uit het databaseschema.</para>
/// </summary>
public class EXTRAELEM : DecoratedDbTable, IStronglyTypedDbTable
{
#region Constructors
	
	/// <summary>
	/// The base receives null here, so this instance wraps no table until SetDecorated supplies
	/// one.
	/// </summary>
	public EXTRAELEM() : base(null) {}
	
	/// <summary>
	/// Allows a new EXTRAELEM instance to decorate an existing DbTable instance.
	/// </summary>
	public EXTRAELEM(DbTable decorated) : base(decorated) { }
	
#endregion
	
#region Decoratorpatroon
	
	/// <summary>
	/// Replaces the wrapped table in place. Every field and index member below then reads and
	/// writes through the new one.
	/// </summary>
	public void SetDecorated(DbTable decorated) {
		this.Set(decorated); 
	}

#endregion

#region Tabelvelden

	/// <summary>
	/// Each property maps to the column named by its string literal, so the literal must match the
	/// table's column name exactly. The typed getter (FieldGetC, FieldGetI and so on) decides the
	/// CLR type the caller sees.
	/// </summary>
	public string DRAGER { 
		get { return this.FieldGetC("DRAGER"); } 
		set { this.FieldPut("DRAGER", value); } 
	}
	public string FUSTCOD { 
		get { return this.FieldGetC("FUSTCOD"); } 
		set { this.FieldPut("FUSTCOD", value); } 
	}
	public int AANTAL { 
		get { return this.FieldGetI("AANTAL"); } 
		set { this.FieldPut("AANTAL", value); } 
	}
#endregion

#region Indices
	/// <summary>
	/// Switches to the 'DRAGERFUST' index.
	/// </summary>
	public bool SetOrderFast_DRAGERFUST() {
		// Returns the result of SetOrderFast so callers can tell whether the switch to this index
		// succeeded.
		return this.SetOrderFast("DRAGERFUST");
	}
	
	/// <summary>
	/// Switches to the 'DRAGERFUST' index and seeks on 'drager' (and optionally, as temporary index values, fustcod).
	/// </summary>
	public bool Seek_DRAGERFUST(SeekString drager, SeekString? fustcod = null)
	{
		// The result of the order switch is discarded here. The seek runs against whatever order
		// is active afterwards, so only the seek result reaches the caller.
		this.SetOrderFast("DRAGERFUST");
		
		// Values go in as name/value pairs, in the order of the index key. Drager comes first, and
		// fustcod is passed as null when the caller leaves it out.
		return this.SeekIgnoreNullValues(
			"drager", drager,
			"fustcod", fustcod
		);
	}
	
#endregion
}

/// <summary>
/// <para>Document-object voor de database-tabel EXTRAFOTO (EXTRAFOTO.DBF).
/// Gegenereerd uit het databaseschema.</para>
/// </summary>
public class EXTRAFOTO : DecoratedDbTable, IStronglyTypedDbTable
{
#region Constructors
	
	/// <summary>
	/// The base receives null here, so this instance wraps no table until SetDecorated supplies
	/// one.
	/// </summary>
	public EXTRAFOTO() : base(null) {}
	
	/// <summary>
	/// Allows a new EXTRAFOTO instance to decorate an existing DbTable instance.
	/// </summary>
	public EXTRAFOTO(DbTable decorated) : base(decorated) { }
	
#endregion
	
#region Decoratorpatroon
	
	public void SetDecorated(DbTable decorated) {
		this.Set(decorated); 
	}

#endregion

#region Tabelvelden

	/// <summary>
	/// <para>Uniek externe foto id.</para>
	/// </summary>
	public long EXTFOTOID { 
		// Read as a long. It is also the sole key of the EXTFOTOID index below.
		get { return this.FieldGetLI("EXTFOTOID"); } 
		set { this.FieldPut("EXTFOTOID", value); } 
	}
	public long BESTPARTNR { 
		get { return this.FieldGetLI("BESTPARTNR"); } 
		set { this.FieldPut("BESTPARTNR", value); } 
	}
	public int VOLGNR { 
		get { return this.FieldGetI("VOLGNR"); } 
		set { this.FieldPut("VOLGNR", value); } 
	}
#endregion

#region Indices
	/// <summary>
	/// Switches to the 'BESTPARTNR' index.
	/// </summary>
	public bool SetOrderFast_BESTPARTNR() {
		return this.SetOrderFast("BESTPARTNR");
	}
	
	/// <summary>
	/// Switches to the 'BESTPARTNR' index and seeks on 'bestpartnr' (and optionally, as temporary index values, volgnr).
	/// </summary>
	public bool Seek_BESTPARTNR(long bestpartnr, int? volgnr = null)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("BESTPARTNR");
		
		// Volgnr is a nullable int that defaults to null. Omitting it passes null as the second
		// key value, leaving bestpartnr as the only value the caller supplies.
		return this.SeekIgnoreNullValues(
			"bestpartnr", bestpartnr,
			"volgnr", volgnr
		);
	}
	
	/// <summary>
	/// Switches to the 'EXTFOTOID' index.
	/// </summary>
	public bool SetOrderFast_EXTFOTOID() {
		return this.SetOrderFast("EXTFOTOID");
	}
	
	/// <summary>
	/// Switches to the 'EXTFOTOID' index and seeks on 'extfotoid'.
	/// </summary>
	public bool Seek_EXTFOTOID(long extfotoid)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("EXTFOTOID");
		
		return this.SeekIgnoreNullValues(
			"extfotoid", extfotoid
		);
	}
	
#endregion
}

/// <summary>
/// <para>Document-object voor de database-tabel EXVERDEEL (EXVERDEEL.DBF).
/// Gegenereerd uit het databaseschema.</para>
/// </summary>
public class EXVERDEEL : DecoratedDbTable, IStronglyTypedDbTable
{
#region Constructors
	
	/// <summary>
	/// The base receives null here, so this instance wraps no table until SetDecorated supplies
	/// one.
	/// </summary>
	public EXVERDEEL() : base(null) {}
	
	/// <summary>
	/// Allows a new EXVERDEEL instance to decorate an existing DbTable instance.
	/// </summary>
	public EXVERDEEL(DbTable decorated) : base(decorated) { }
	
#endregion
	
#region Decoratorpatroon
	
	public void SetDecorated(DbTable decorated) {
		this.Set(decorated); 
	}

#endregion

#region Tabelvelden

	public long EXPARTIJNR { 
		get { return this.FieldGetLI("EXPARTIJNR"); } 
		set { this.FieldPut("EXPARTIJNR", value); } 
	}
	public string EXPARTIJNR2 { 
		get { return this.FieldGetC("EXPARTIJNR2"); } 
		set { this.FieldPut("EXPARTIJNR2", value); } 
	}
	public int AANTAL { 
		get { return this.FieldGetI("AANTAL"); } 
		set { this.FieldPut("AANTAL", value); } 
	}
	/// <summary>
	/// EXBARCODE is read as a long, while EXBARCODE2 below is a character column. The two hold
	/// values of different types.
	/// </summary>
	public long EXBARCODE { 
		get { return this.FieldGetLI("EXBARCODE"); } 
		set { this.FieldPut("EXBARCODE", value); } 
	}
	public int DELTAAANT { 
		get { return this.FieldGetI("DELTAAANT"); } 
		set { this.FieldPut("DELTAAANT", value); } 
	}
	public string EINDKLANT { 
		get { return this.FieldGetC("EINDKLANT"); } 
		set { this.FieldPut("EINDKLANT", value); } 
	}
	/// <summary>
	/// CREATED is read through FieldGetTS, as a timestamp. It is the trailing key of the VERSTUURD
	/// and EINDKLANT indexes.
	/// </summary>
	public DateTime CREATED { 
		get { return this.FieldGetTS("CREATED"); } 
		set { this.FieldPut("CREATED", value); } 
	}
	/// <summary>
	/// ERROR and OPMERKING are memo columns, read with FieldGetMemo rather than FieldGetC.
	/// </summary>
	public string ERROR { 
		get { return this.FieldGetMemo("ERROR"); } 
		set { this.FieldPut("ERROR", value); } 
	}
	/// <summary>
	/// Logical column. It is the leading key of the VERSTUURD, EINDKLANT and EXPORT indexes.
	/// </summary>
	public bool VERSTUURD { 
		get { return this.FieldGetL("VERSTUURD"); } 
		set { this.FieldPut("VERSTUURD", value); } 
	}
	public string LEVCOD { 
		get { return this.FieldGetC("LEVCOD"); } 
		set { this.FieldPut("LEVCOD", value); } 
	}
	public double PRICE { 
		get { return this.FieldGetF("PRICE"); } 
		set { this.FieldPut("PRICE", value); } 
	}
	public string EXBARCODE2 { 
		get { return this.FieldGetC("EXBARCODE2"); } 
		set { this.FieldPut("EXBARCODE2", value); } 
	}
	public long VERDEELID { 
		get { return this.FieldGetLI("VERDEELID"); } 
		set { this.FieldPut("VERDEELID", value); } 
	}
	public string OPMERKING { 
		get { return this.FieldGetMemo("OPMERKING"); } 
		set { this.FieldPut("OPMERKING", value); } 
	}
	public long PARTIJNR { 
		get { return this.FieldGetLI("PARTIJNR"); } 
		set { this.FieldPut("PARTIJNR", value); } 
	}
	public string DEVISIE { 
		get { return this.FieldGetC("DEVISIE"); } 
		set { this.FieldPut("DEVISIE", value); } 
	}
	public int INHKOLLI { 
		get { return this.FieldGetI("INHKOLLI"); } 
		set { this.FieldPut("INHKOLLI", value); } 
	}
	public string ORDNR { 
		get { return this.FieldGetC("ORDNR"); } 
		set { this.FieldPut("ORDNR", value); } 
	}
	public DateTime ORDDAT { 
		get { return this.FieldGetTS("ORDDAT"); } 
		set { this.FieldPut("ORDDAT", value); } 
	}
#endregion

#region Indices
	/// <summary>
	/// Switches to the 'VERSTUURD' index.
	/// </summary>
	public bool SetOrderFast_VERSTUURD() {
		return this.SetOrderFast("VERSTUURD");
	}
	
	/// <summary>
	/// Switches to the 'VERSTUURD' index and seeks on 'verstuurd' (and optionally, as temporary index values, created).
	/// </summary>
	public bool Seek_VERSTUURD(bool verstuurd, DateTime? created = null)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("VERSTUURD");
		
		// The key order is verstuurd, then created. Passing only verstuurd sends null for created.
		return this.SeekIgnoreNullValues(
			"verstuurd", verstuurd,
			"created", created
		);
	}
	
	/// <summary>
	/// Switches to the 'EINDKLANT' index.
	/// </summary>
	public bool SetOrderFast_EINDKLANT() {
		return this.SetOrderFast("EINDKLANT");
	}
	
	/// <summary>
	/// Switches to the 'EINDKLANT' index and seeks on 'verstuurd' (and optionally, as temporary index values, eindklant, created).
	/// </summary>
	public bool Seek_EINDKLANT(bool verstuurd, SeekString? eindklant = null, DateTime? created = null)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("EINDKLANT");
		
		// Although the index is named EINDKLANT, verstuurd is its first key and the only required
		// argument. Eindklant and created follow in that order and may be null.
		return this.SeekIgnoreNullValues(
			"verstuurd", verstuurd,
			"eindklant", eindklant,
			"created", created
		);
	}
	
	/// <summary>
	/// Switches to the 'LEVCOD' index.
	/// </summary>
	public bool SetOrderFast_LEVCOD() {
		return this.SetOrderFast("LEVCOD");
	}
	
	/// <summary>
	/// Switches to the 'LEVCOD' index and seeks on 'levcod'.
	/// </summary>
	public bool Seek_LEVCOD(SeekString levcod)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("LEVCOD");
		
		return this.SeekIgnoreNullValues(
			"levcod", levcod
		);
	}
	
	/// <summary>
	/// Switches to the 'VERDEELID' index.
	/// </summary>
	public bool SetOrderFast_VERDEELID() {
		return this.SetOrderFast("VERDEELID");
	}
	
	/// <summary>
	/// Switches to the 'VERDEELID' index and seeks on 'verdeelid'.
	/// </summary>
	public bool Seek_VERDEELID(long verdeelid)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("VERDEELID");
		
		return this.SeekIgnoreNullValues(
			"verdeelid", verdeelid
		);
	}
	
	/// <summary>
	/// Switches to the 'EXPORT' index.
	/// </summary>
	public bool SetOrderFast_EXPORT() {
		return this.SetOrderFast("EXPORT");
	}
	
	/// <summary>
	/// Switches to the 'EXPORT' index and seeks on 'verstuurd' (and optionally, as temporary index values, levcod, eindklant).
	/// </summary>
	public bool Seek_EXPORT(bool verstuurd, SeekString? levcod = null, SeekString? eindklant = null)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("EXPORT");
		
		// Verstuurd leads here as well. Levcod comes before eindklant, so giving eindklant without
		// levcod passes null in the middle position.
		return this.SeekIgnoreNullValues(
			"verstuurd", verstuurd,
			"levcod", levcod,
			"eindklant", eindklant
		);
	}
	
#endregion
}

/// <summary>
/// Contains specific net weights
/// <para>Document-object voor de database-tabel FACTBOS (FACTBOS.DBF).
/// Gegenereerd uit het databaseschema.</para>
/// </summary>
public class FACTBOS : DecoratedDbTable, IStronglyTypedDbTable
{
#region Constructors
	
	/// <summary>
	/// The base receives null here, so this instance wraps no table until SetDecorated supplies
	/// one.
	/// </summary>
	public FACTBOS() : base(null) {}
	
	/// <summary>
	/// Allows a new FACTBOS instance to decorate an existing DbTable instance.
	/// </summary>
	public FACTBOS(DbTable decorated) : base(decorated) { }
	
#endregion
	
#region Decoratorpatroon
	
	public void SetDecorated(DbTable decorated) {
		this.Set(decorated); 
	}

#endregion

#region Tabelvelden

	public long RBARCODE { 
		get { return this.FieldGetLI("RBARCODE"); } 
		set { this.FieldPut("RBARCODE", value); } 
	}
	public long BARCODE { 
		get { return this.FieldGetLI("BARCODE"); } 
		set { this.FieldPut("BARCODE", value); } 
	}
	public string ARTNR { 
		get { return this.FieldGetC("ARTNR"); } 
		set { this.FieldPut("ARTNR", value); } 
	}
	public string ARTTXT { 
		get { return this.FieldGetC("ARTTXT"); } 
		set { this.FieldPut("ARTTXT", value); } 
	}
	/// <summary>
	/// ARTLEN is a short (FieldGetSI), so values above 32767 do not fit this property.
	/// </summary>
	public short ARTLEN { 
		get { return this.FieldGetSI("ARTLEN"); } 
		set { this.FieldPut("ARTLEN", value); } 
	}
	public string KLEURCOD { 
		get { return this.FieldGetC("KLEURCOD"); } 
		set { this.FieldPut("KLEURCOD", value); } 
	}
	public double PART1PRIJS { 
		get { return this.FieldGetF("PART1PRIJS"); } 
		set { this.FieldPut("PART1PRIJS", value); } 
	}
	public double PART2PRIJS { 
		get { return this.FieldGetF("PART2PRIJS"); } 
		set { this.FieldPut("PART2PRIJS", value); } 
	}
	/// <summary>
	/// AANTAL is read as an int, and AantalDouble below holds a double quantity in a separate
	/// column. Writing one does not update the other.
	/// </summary>
	public int AANTAL { 
		get { return this.FieldGetI("AANTAL"); } 
		set { this.FieldPut("AANTAL", value); } 
	}
	public long VPARTIJNR { 
		get { return this.FieldGetLI("VPARTIJNR"); } 
		set { this.FieldPut("VPARTIJNR", value); } 
	}
	public bool BOEKET { 
		get { return this.FieldGetL("BOEKET"); } 
		set { this.FieldPut("BOEKET", value); } 
	}
	public long FACTIDENT { 
		get { return this.FieldGetLI("FACTIDENT"); } 
		set { this.FieldPut("FACTIDENT", value); } 
	}
	public long PARTIJNR { 
		get { return this.FieldGetLI("PARTIJNR"); } 
		set { this.FieldPut("PARTIJNR", value); } 
	}
	public long RPARTIJNR { 
		get { return this.FieldGetLI("RPARTIJNR"); } 
		set { this.FieldPut("RPARTIJNR", value); } 
	}
	public string LEVCOD { 
		get { return this.FieldGetC("LEVCOD"); } 
		set { this.FieldPut("LEVCOD", value); } 
	}
	public string IMPORTNR { 
		get { return this.FieldGetC("IMPORTNR"); } 
		set { this.FieldPut("IMPORTNR", value); } 
	}
	public int AANTALPER { 
		get { return this.FieldGetI("AANTALPER"); } 
		set { this.FieldPut("AANTALPER", value); } 
	}
	public string LOCATIE { 
		get { return this.FieldGetC("LOCATIE"); } 
		set { this.FieldPut("LOCATIE", value); } 
	}
	public long UNIEKID { 
		get { return this.FieldGetLI("UNIEKID"); } 
		set { this.FieldPut("UNIEKID", value); } 
	}
	public long BESTPARTNR { 
		get { return this.FieldGetLI("BESTPARTNR"); } 
		set { this.FieldPut("BESTPARTNR", value); } 
	}
	public string OPMERKING { 
		get { return this.FieldGetMemo("OPMERKING"); } 
		set { this.FieldPut("OPMERKING", value); } 
	}
	/// <summary>
	/// Net weight
	/// </summary>
	public double NETTO { 
		// NETTO and BRUTO are read as doubles through FieldGetF.
		get { return this.FieldGetF("NETTO"); } 
		set { this.FieldPut("NETTO", value); } 
	}
	public double BRUTO { 
		get { return this.FieldGetF("BRUTO"); } 
		set { this.FieldPut("BRUTO", value); } 
	}
	public double ComponentGewicht { 
		get { return this.FieldGetF("ComponentGewicht"); } 
		set { this.FieldPut("ComponentGewicht", value); } 
	}
	public long SubFactBosBarcode { 
		get { return this.FieldGetLI("SubFactBosBarcode"); } 
		set { this.FieldPut("SubFactBosBarcode", value); } 
	}
	public string ScanCode { 
		get { return this.FieldGetC("ScanCode"); } 
		set { this.FieldPut("ScanCode", value); } 
	}
	public double AantalDouble { 
		get { return this.FieldGetF("AantalDouble"); } 
		set { this.FieldPut("AantalDouble", value); } 
	}
	/// <summary>
	/// Volgorde is a short read through FieldGetSI.
	/// </summary>
	public short Volgorde { 
		get { return this.FieldGetSI("Volgorde"); } 
		set { this.FieldPut("Volgorde", value); } 
	}
	public long BestBosId { 
		get { return this.FieldGetLI("BestBosId"); } 
		set { this.FieldPut("BestBosId", value); } 
	}
	public long VerdBosId { 
		get { return this.FieldGetLI("VerdBosId"); } 
		set { this.FieldPut("VerdBosId", value); } 
	}
	public long OriginBarcode { 
		get { return this.FieldGetLI("OriginBarcode"); } 
		set { this.FieldPut("OriginBarcode", value); } 
	}
	public string LandCod { 
		get { return this.FieldGetC("LandCod"); } 
		set { this.FieldPut("LandCod", value); } 
	}
	public string LandTxt { 
		get { return this.FieldGetC("LandTxt"); } 
		set { this.FieldPut("LandTxt", value); } 
	}
	public string KwekCod { 
		get { return this.FieldGetC("KwekCod"); } 
		set { this.FieldPut("KwekCod", value); } 
	}
	public string KwekTxt { 
		get { return this.FieldGetC("KwekTxt"); } 
		set { this.FieldPut("KwekTxt", value); } 
	}
#endregion

#region Indices
	/// <summary>
	/// Switches to the 'BARCODE' index.
	/// </summary>
	public bool SetOrderFast_BARCODE() {
		return this.SetOrderFast("BARCODE");
	}
	
	/// <summary>
	/// Switches to the 'BARCODE' index and seeks on 'barcode'.
	/// </summary>
	public bool Seek_BARCODE(long barcode)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("BARCODE");
		
		return this.SeekIgnoreNullValues(
			"barcode", barcode
		);
	}
	
	/// <summary>
	/// Switches to the 'RPARTIJNR' index.
	/// </summary>
	public bool SetOrderFast_RPARTIJNR() {
		return this.SetOrderFast("RPARTIJNR");
	}
	
	/// <summary>
	/// Switches to the 'RPARTIJNR' index and seeks on 'rpartijnr'.
	/// </summary>
	public bool Seek_RPARTIJNR(long rpartijnr)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("RPARTIJNR");
		
		return this.SeekIgnoreNullValues(
			"rpartijnr", rpartijnr
		);
	}
	
	/// <summary>
	/// Switches to the 'VPARTIJNR' index.
	/// </summary>
	public bool SetOrderFast_VPARTIJNR() {
		return this.SetOrderFast("VPARTIJNR");
	}
	
	/// <summary>
	/// Switches to the 'VPARTIJNR' index and seeks on 'vpartijnr'.
	/// </summary>
	public bool Seek_VPARTIJNR(long vpartijnr)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("VPARTIJNR");
		
		return this.SeekIgnoreNullValues(
			"vpartijnr", vpartijnr
		);
	}
	
	/// <summary>
	/// Switches to the 'RBARCODE' index.
	/// </summary>
	public bool SetOrderFast_RBARCODE() {
		return this.SetOrderFast("RBARCODE");
	}
	
	/// <summary>
	/// Switches to the 'RBARCODE' index and seeks on 'rbarcode'.
	/// </summary>
	public bool Seek_RBARCODE(long rbarcode)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("RBARCODE");
		
		return this.SeekIgnoreNullValues(
			"rbarcode", rbarcode
		);
	}
	
	/// <summary>
	/// Switches to the 'BARCUNIEK' index.
	/// </summary>
	public bool SetOrderFast_BARCUNIEK() {
		return this.SetOrderFast("BARCUNIEK");
	}
	
	/// <summary>
	/// Switches to the 'BARCUNIEK' index and seeks on 'barcode' (and optionally, as temporary index values, uniekid).
	/// </summary>
	public bool Seek_BARCUNIEK(long barcode, long? uniekid = null)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("BARCUNIEK");
		
		// Barcode comes first, with uniekid as an optional second key. Unlike Seek_BARCODE, this
		// seek runs on the BARCUNIEK order.
		return this.SeekIgnoreNullValues(
			"barcode", barcode,
			"uniekid", uniekid
		);
	}
	
#endregion
}

/// <summary>
/// <para>Document-object voor de database-tabel FACTCAT (FACTCAT.DBF).
/// Gegenereerd uit het databaseschema.</para>
/// </summary>
public class FACTCAT : DecoratedDbTable, IStronglyTypedDbTable
{
#region Constructors
	
	/// <summary>
	/// The base receives null here, so this instance wraps no table until SetDecorated supplies
	/// one.
	/// </summary>
	public FACTCAT() : base(null) {}
	
	/// <summary>
	/// Allows a new FACTCAT instance to decorate an existing DbTable instance.
	/// </summary>
	public FACTCAT(DbTable decorated) : base(decorated) { }
	
#endregion
	
#region Decoratorpatroon
	
	public void SetDecorated(DbTable decorated) {
		this.Set(decorated); 
	}

#endregion

#region Tabelvelden

	public int CATID { 
		get { return this.FieldGetI("CATID"); } 
		set { this.FieldPut("CATID", value); } 
	}
	public string OMSCH { 
		get { return this.FieldGetC("OMSCH"); } 
		set { this.FieldPut("OMSCH", value); } 
	}
	public int DAGEN { 
		get { return this.FieldGetI("DAGEN"); } 
		set { this.FieldPut("DAGEN", value); } 
	}
#endregion

#region Indices
	/// <summary>
	/// Switches to the 'CATID' index.
	/// </summary>
	public bool SetOrderFast_CATID() {
		return this.SetOrderFast("CATID");
	}
	
	/// <summary>
	/// Switches to the 'CATID' index and seeks on 'catid'.
	/// </summary>
	public bool Seek_CATID(int catid)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("CATID");
		
		return this.SeekIgnoreNullValues(
			"catid", catid
		);
	}
	
#endregion
}

/// <summary>
/// <para>Document-object voor de database-tabel FACTCOND (FACTCOND.DBF).
/// Gegenereerd uit het databaseschema.</para>
/// </summary>
public class FACTCOND : DecoratedDbTable, IStronglyTypedDbTable
{
#region Constructors
	
	/// <summary>
	/// The base receives null here, so this instance wraps no table until SetDecorated supplies
	/// one.
	/// </summary>
	public FACTCOND() : base(null) {}
	
	/// <summary>
	/// Allows a new FACTCOND instance to decorate an existing DbTable instance.
	/// </summary>
	public FACTCOND(DbTable decorated) : base(decorated) { }
	
#endregion
	
#region Decoratorpatroon
	
	public void SetDecorated(DbTable decorated) {
		this.Set(decorated); 
	}

#endregion

#region Tabelvelden

	public int FACTCONDID { 
		get { return this.FieldGetI("FACTCONDID"); } 
		set { this.FieldPut("FACTCONDID", value); } 
	}
	public string TEXT { 
		get { return this.FieldGetC("TEXT"); } 
		set { this.FieldPut("TEXT", value); } 
	}
#endregion

#region Indices
	/// <summary>
	/// Switches to the 'FACTCONDID' index.
	/// </summary>
	public bool SetOrderFast_FACTCONDID() {
		return this.SetOrderFast("FACTCONDID");
	}
	
	/// <summary>
	/// Switches to the 'FACTCONDID' index and seeks on 'factcondid'.
	/// </summary>
	public bool Seek_FACTCONDID(int factcondid)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("FACTCONDID");
		
		return this.SeekIgnoreNullValues(
			"factcondid", factcondid
		);
	}
	
#endregion
}

/// <summary>
/// <para>Document-object voor de database-tabel FACTHAND (FACTHAND.DBF).
/// Gegenereerd uit het databaseschema.</para>
/// </summary>
public class FACTHAND : DecoratedDbTable, IStronglyTypedDbTable
{
#region Constructors
	
	/// <summary>
	/// The base receives null here, so this instance wraps no table until SetDecorated supplies
	/// one.
	/// </summary>
	public FACTHAND() : base(null) {}
	
	/// <summary>
	/// Allows a new FACTHAND instance to decorate an existing DbTable instance.
	/// </summary>
	public FACTHAND(DbTable decorated) : base(decorated) { }
	
#endregion
	
#region Decoratorpatroon
	
	public void SetDecorated(DbTable decorated) {
		this.Set(decorated); 
	}

#endregion

#region Tabelvelden

	public int CODE { 
		get { return this.FieldGetI("CODE"); } 
		set { this.FieldPut("CODE", value); } 
	}
	public string TXT { 
		get { return this.FieldGetC("TXT"); } 
		set { this.FieldPut("TXT", value); } 
	}
	public int TIJDKEY { 
		get { return this.FieldGetI("TIJDKEY"); } 
		set { this.FieldPut("TIJDKEY", value); } 
	}
	public bool ONCEDAILY { 
		get { return this.FieldGetL("ONCEDAILY"); } 
		set { this.FieldPut("ONCEDAILY", value); } 
	}
	/// <summary>
	/// LASTEXEC is read as a timestamp through FieldGetTS.
	/// </summary>
	public DateTime LASTEXEC { 
		get { return this.FieldGetTS("LASTEXEC"); } 
		set { this.FieldPut("LASTEXEC", value); } 
	}
	/// <summary>
	/// MAXSECS and DAGKEY are shorts, so Seek_DAGKEY takes a short while Seek_TIJDKEY takes an int.
	/// </summary>
	public short MAXSECS { 
		get { return this.FieldGetSI("MAXSECS"); } 
		set { this.FieldPut("MAXSECS", value); } 
	}
	public short DAGKEY { 
		get { return this.FieldGetSI("DAGKEY"); } 
		set { this.FieldPut("DAGKEY", value); } 
	}
	/// <summary>
	/// Schuift het schema van de gekoppelde actie(trigger) (0= altijd in standaardschema omhoog schuiven)
	/// </summary>
	public short SchemaID { 
		get { return this.FieldGetSI("SchemaID"); } 
		set { this.FieldPut("SchemaID", value); } 
	}
	public bool LockOtherUsersDuringThisStep { 
		get { return this.FieldGetL("LockOtherUsersDuringThisStep"); } 
		set { this.FieldPut("LockOtherUsersDuringThisStep", value); } 
	}
#endregion

#region Indices
	/// <summary>
	/// Switches to the 'CODE' index.
	/// </summary>
	public bool SetOrderFast_CODE() {
		return this.SetOrderFast("CODE");
	}
	
	/// <summary>
	/// Switches to the 'CODE' index and seeks on 'code'.
	/// </summary>
	public bool Seek_CODE(int code)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("CODE");
		
		return this.SeekIgnoreNullValues(
			"code", code
		);
	}
	
	/// <summary>
	/// Switches to the 'TIJDKEY' index.
	/// </summary>
	public bool SetOrderFast_TIJDKEY() {
		return this.SetOrderFast("TIJDKEY");
	}
	
	/// <summary>
	/// Switches to the 'TIJDKEY' index and seeks on 'tijdkey'.
	/// </summary>
	public bool Seek_TIJDKEY(int tijdkey)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("TIJDKEY");
		
		return this.SeekIgnoreNullValues(
			"tijdkey", tijdkey
		);
	}
	
	/// <summary>
	/// Switches to the 'DAGKEY' index.
	/// </summary>
	public bool SetOrderFast_DAGKEY() {
		return this.SetOrderFast("DAGKEY");
	}
	
	/// <summary>
	/// Switches to the 'DAGKEY' index and seeks on 'dagkey'.
	/// </summary>
	public bool Seek_DAGKEY(short dagkey)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("DAGKEY");
		
		return this.SeekIgnoreNullValues(
			"dagkey", dagkey
		);
	}
	
#endregion
}

/// <summary>
/// <para>Document-object voor de database-tabel FACTIN (FACTIN.DBF).
/// Gegenereerd uit het databaseschema.</para>
/// </summary>
public class FACTIN : DecoratedDbTable, IStronglyTypedDbTable
{
#region Constructors
	
	/// <summary>
	/// The base receives null here, so this instance wraps no table until SetDecorated supplies
	/// one.
	/// </summary>
	public FACTIN() : base(null) {}
	
	/// <summary>
	/// Allows a new FACTIN instance to decorate an existing DbTable instance.
	/// </summary>
	public FACTIN(DbTable decorated) : base(decorated) { }
	
#endregion
	
#region Decoratorpatroon
	
	public void SetDecorated(DbTable decorated) {
		this.Set(decorated); 
	}

#endregion

#region Tabelvelden

	public string LIJNCOD { 
		get { return this.FieldGetC("LIJNCOD"); } 
		set { this.FieldPut("LIJNCOD", value); } 
	}
	public string DEBNR { 
		get { return this.FieldGetC("DEBNR"); } 
		set { this.FieldPut("DEBNR", value); } 
	}
	public string FACTNR { 
		get { return this.FieldGetC("FACTNR"); } 
		set { this.FieldPut("FACTNR", value); } 
	}
	public DateTime FACTDAT { 
		// FACTDAT uses FieldGetD, a date read, whereas the other DateTime columns in this file use
		// FieldGetTS.
		get { return this.FieldGetD("FACTDAT"); } 
		set { this.FieldPut("FACTDAT", value); } 
	}
	public double FACTBEDR { 
		get { return this.FieldGetF("FACTBEDR"); } 
		set { this.FieldPut("FACTBEDR", value); } 
	}
	public double BTWBEDRAG { 
		get { return this.FieldGetF("BTWBEDRAG"); } 
		set { this.FieldPut("BTWBEDRAG", value); } 
	}
	public string VALUTA { 
		get { return this.FieldGetC("VALUTA"); } 
		set { this.FieldPut("VALUTA", value); } 
	}
#endregion

#region Indices
	/// <summary>
	/// Switches to the 'DEB_FACT' index.
	/// </summary>
	public bool SetOrderFast_DEB_FACT() {
		return this.SetOrderFast("DEB_FACT");
	}
	
	/// <summary>
	/// Switches to the 'DEB_FACT' index and seeks on 'debnr' (and optionally, as temporary index values, factnr).
	/// </summary>
	public bool Seek_DEB_FACT(SeekString debnr, SeekString? factnr = null)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("DEB_FACT");
		
		// Debnr is required and factnr is optional. Seek_DEBNR below looks up debnr alone on a
		// different index.
		return this.SeekIgnoreNullValues(
			"debnr", debnr,
			"factnr", factnr
		);
	}
	
	/// <summary>
	/// Switches to the 'FACTNR' index.
	/// </summary>
	public bool SetOrderFast_FACTNR() {
		return this.SetOrderFast("FACTNR");
	}
	
	/// <summary>
	/// Switches to the 'FACTNR' index and seeks on 'factnr'.
	/// </summary>
	public bool Seek_FACTNR(SeekString factnr)
	{
		this.SetOrderFast("FACTNR");
		
		return this.SeekIgnoreNullValues(
			"factnr", factnr
		);
	}
	
	/// <summary>
	/// Switches to the 'DEBNR' index.
	/// </summary>
	public bool SetOrderFast_DEBNR() {
		return this.SetOrderFast("DEBNR");
	}
	
	/// <summary>
	/// Switches to the 'DEBNR' index and seeks on 'debnr'.
	/// </summary>
	public bool Seek_DEBNR(SeekString debnr)
	{
		this.SetOrderFast("DEBNR");
		
		return this.SeekIgnoreNullValues(
			"debnr", debnr
		);
	}
	
	/// <summary>
	/// Switches to the 'LIJNCOD' index.
	/// </summary>
	public bool SetOrderFast_LIJNCOD() {
		return this.SetOrderFast("LIJNCOD");
	}
	
	/// <summary>
	/// Switches to the 'LIJNCOD' index and seeks on 'lijncod' (and optionally, as temporary index values, factnr).
	/// </summary>
	public bool Seek_LIJNCOD(SeekString lijncod, SeekString? factnr = null)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("LIJNCOD");
		
		return this.SeekIgnoreNullValues(
			"lijncod", lijncod,
			"factnr", factnr
		);
	}
	
#endregion
}

/// <summary>
/// <para>Document-object voor de database-tabel FACTLOG (FACTLOG.DBF).
/// Gegenereerd uit het databaseschema.</para>
/// </summary>
public class FACTLOG : DecoratedDbTable, IStronglyTypedDbTable
{
#region Constructors
	
	/// <summary>
	/// The base receives null here, so this instance wraps no table until SetDecorated supplies
	/// one.
	/// </summary>
	public FACTLOG() : base(null) {}
	
	/// <summary>
	/// Allows a new FACTLOG instance to decorate an existing DbTable instance.
	/// </summary>
	public FACTLOG(DbTable decorated) : base(decorated) { }
	
#endregion
	
#region Decoratorpatroon
	
	public void SetDecorated(DbTable decorated) {
		this.Set(decorated); 
	}

#endregion

#region Tabelvelden

	public string DEBNR { 
		get { return this.FieldGetC("DEBNR"); } 
		set { this.FieldPut("DEBNR", value); } 
	}
	public string ORDNR { 
		get { return this.FieldGetC("ORDNR"); } 
		set { this.FieldPut("ORDNR", value); } 
	}
	public string FACTNR { 
		get { return this.FieldGetC("FACTNR"); } 
		set { this.FieldPut("FACTNR", value); } 
	}
	public long FACTIDENT { 
		get { return this.FieldGetLI("FACTIDENT"); } 
		set { this.FieldPut("FACTIDENT", value); } 
	}
	public DateTime DATETIME { 
		get { return this.FieldGetTS("DATETIME"); } 
		set { this.FieldPut("DATETIME", value); } 
	}
	public int LOGTYPE { 
		get { return this.FieldGetI("LOGTYPE"); } 
		set { this.FieldPut("LOGTYPE", value); } 
	}
	public int INVALIDTYP { 
		get { return this.FieldGetI("INVALIDTYP"); } 
		set { this.FieldPut("INVALIDTYP", value); } 
	}
	public string USERID { 
		get { return this.FieldGetC("USERID"); } 
		set { this.FieldPut("USERID", value); } 
	}
#endregion

#region Indices
	/// <summary>
	/// Switches to the 'DEBNR' index.
	/// </summary>
	public bool SetOrderFast_DEBNR() {
		return this.SetOrderFast("DEBNR");
	}
	
	/// <summary>
	/// Switches to the 'DEBNR' index and seeks on 'debnr' (and optionally, as temporary index values, ordnr, factident, datetime).
	/// </summary>
	public bool Seek_DEBNR(SeekString debnr, SeekString? ordnr = null, long? factident = null, DateTime? datetime = null)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("DEBNR");
		
		// There are four key positions, in the order debnr, ordnr, factident, datetime. Any
		// omitted trailing argument is passed as null in its position.
		return this.SeekIgnoreNullValues(
			"debnr", debnr,
			"ordnr", ordnr,
			"factident", factident,
			"datetime", datetime
		);
	}
	
	/// <summary>
	/// Switches to the 'FACTIDENT' index.
	/// </summary>
	public bool SetOrderFast_FACTIDENT() {
		return this.SetOrderFast("FACTIDENT");
	}
	
	/// <summary>
	/// Switches to the 'FACTIDENT' index and seeks on 'factident'.
	/// </summary>
	public bool Seek_FACTIDENT(long factident)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("FACTIDENT");
		
		return this.SeekIgnoreNullValues(
			"factident", factident
		);
	}
	
	/// <summary>
	/// Switches to the 'DATETIME' index.
	/// </summary>
	public bool SetOrderFast_DATETIME() {
		return this.SetOrderFast("DATETIME");
	}
	
	/// <summary>
	/// Switches to the 'DATETIME' index and seeks on 'datetime'.
	/// </summary>
	public bool Seek_DATETIME(DateTime datetime)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("DATETIME");
		
		return this.SeekIgnoreNullValues(
			"datetime", datetime
		);
	}
	
#endregion
}

/// <summary>
/// <para>Document-object voor de database-tabel FACTORDNR (FACTORDNR.DBF).
/// Gegenereerd uit het databaseschema.</para>
/// </summary>
public class FACTORDNR : DecoratedDbTable, IStronglyTypedDbTable
{
#region Constructors
	
	/// <summary>
	/// The base receives null here, so this instance wraps no table until SetDecorated supplies
	/// one.
	/// </summary>
	public FACTORDNR() : base(null) {}
	
	/// <summary>
	/// Allows a new FACTORDNR instance to decorate an existing DbTable instance.
	/// </summary>
	public FACTORDNR(DbTable decorated) : base(decorated) { }
	
#endregion
	
#region Decoratorpatroon
	
	public void SetDecorated(DbTable decorated) {
		this.Set(decorated); 
	}

#endregion

#region Tabelvelden

	public string ORDNR { 
		get { return this.FieldGetC("ORDNR"); } 
		set { this.FieldPut("ORDNR", value); } 
	}
	public string BTWNRDEB { 
		get { return this.FieldGetC("BTWNRDEB"); } 
		set { this.FieldPut("BTWNRDEB", value); } 
	}
	public bool BTWOK { 
		get { return this.FieldGetL("BTWOK"); } 
		set { this.FieldPut("BTWOK", value); } 
	}
	public string ORDLANDCOD { 
		get { return this.FieldGetC("ORDLANDCOD"); } 
		set { this.FieldPut("ORDLANDCOD", value); } 
	}
	public string ARTGRPDEBNR { 
		get { return this.FieldGetC("ARTGRPDEBNR"); } 
		set { this.FieldPut("ARTGRPDEBNR", value); } 
	}
	public string FINADMINID { 
		get { return this.FieldGetC("FINADMINID"); } 
		set { this.FieldPut("FINADMINID", value); } 
	}
#endregion

#region Indices
	/// <summary>
	/// Switches to the 'ORDNR' index.
	/// </summary>
	public bool SetOrderFast_ORDNR() {
		return this.SetOrderFast("ORDNR");
	}
	
	/// <summary>
	/// Switches to the 'ORDNR' index and seeks on 'ordnr'.
	/// </summary>
	public bool Seek_ORDNR(SeekString ordnr)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("ORDNR");
		
		return this.SeekIgnoreNullValues(
			"ordnr", ordnr
		);
	}
	
#endregion
}

/// <summary>
/// <para>Document-object voor de database-tabel FACTPARAM (FACTPARAM.DBF).
/// Gegenereerd uit het databaseschema.</para>
/// </summary>
public class FACTPARAM : DecoratedDbTable, IStronglyTypedDbTable
{
#region Constructors
	
	/// <summary>
	/// The base receives null here, so this instance wraps no table until SetDecorated supplies
	/// one.
	/// </summary>
	public FACTPARAM() : base(null) {}
	
	/// <summary>
	/// Allows a new FACTPARAM instance to decorate an existing DbTable instance.
	/// </summary>
	public FACTPARAM(DbTable decorated) : base(decorated) { }
	
#endregion
	
#region Decoratorpatroon
	
	public void SetDecorated(DbTable decorated) {
		this.Set(decorated); 
	}

#endregion

#region Tabelvelden

	public int STAPCODE { 
		get { return this.FieldGetI("STAPCODE"); } 
		set { this.FieldPut("STAPCODE", value); } 
	}
	public string FIELD { 
		get { return this.FieldGetC("FIELD"); } 
		set { this.FieldPut("FIELD", value); } 
	}
	/// <summary>
	/// WAARDE is a character column, while WAARDEM below is its memo counterpart read with
	/// FieldGetMemo. They are separate columns.
	/// </summary>
	public string WAARDE { 
		get { return this.FieldGetC("WAARDE"); } 
		set { this.FieldPut("WAARDE", value); } 
	}
	public string WAARDEM { 
		get { return this.FieldGetMemo("WAARDEM"); } 
		set { this.FieldPut("WAARDEM", value); } 
	}
#endregion

#region Indices
	/// <summary>
	/// Switches to the 'STAPCODE' index.
	/// </summary>
	public bool SetOrderFast_STAPCODE() {
		return this.SetOrderFast("STAPCODE");
	}
	
	/// <summary>
	/// Switches to the 'STAPCODE' index and seeks on 'stapcode' (and optionally, as temporary index values, field).
	/// </summary>
	public bool Seek_STAPCODE(int stapcode, SeekString? field = null)
	{
		// The result of the order switch is discarded, and only the seek result is returned.
		this.SetOrderFast("STAPCODE");
		
		// Stapcode is required and field is optional. Omitting field passes null as the second key
		// value.
		return this.SeekIgnoreNullValues(
			"stapcode", stapcode,
			"field", field
		);
	}
	
#endregion
}
