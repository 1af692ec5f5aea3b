using Pelvirel;

namespace Pelvirel
{
	namespace Data
	{
		namespace Tables
		{
			using System;
			using SqlQueryElements;
			using QueryElements;
			using NameValues;
			using static Pelvirel.FileFormats.Parser;
			using static Pelvirel.FileFormats.Formatter;
			using System.Linq.Expressions;
			using Pelvirel.FileFormats;
			using Words;
			using static Towers;

			using Pelvirel.Data.Common;
			
			/// <summary>
			/// Typed view over rows that hold an ID, a TradeItemId Guid, an ArtNr text, quantities,
			/// two prices and three integer columns S1 to S3. It offers two orders, primarykey and
			/// TradeItemId, each with a matching seek helper.
			/// </summary>
			public class TradeitemSamenstelling : DecoratedDbTable, IStronglyTypedDbTable
			{
				/// <summary>
				/// Passes null as the wrapped table. SetDecorated is the member that attaches one
				/// afterwards, so callers using this constructor pair it with that call.
				/// </summary>
				public TradeitemSamenstelling () : base (null) {}
				
				public TradeitemSamenstelling (DbTable decorated) : base (decorated) {}
				
				/// <summary>
				/// Forwards the table to the inherited Set. This is how an instance built with the
				/// parameterless constructor gets its table.
				/// </summary>
				public void SetDecorated (DbTable decorated)
				{
					Set(decorated);
				}
				
				/// <summary>
				/// Read through FieldGetLI, so the column comes back as a long. The setter hands
				/// FieldPut a long, so the overload or conversion FieldPut applies is the one for
				/// long.
				/// </summary>
				public long ID 
				{ 
					get { return FieldGetLI("ID"); } 
					set { FieldPut("ID",value); } 
				}
				
				/// <summary>
				/// FieldGetG yields a Guid, a non-nullable struct, so by its type this property
				/// cannot report a missing value as null.
				/// </summary>
				public Guid TradeItemId 
				{ 
					get { return FieldGetG("TradeItemId"); } 
					set { FieldPut("TradeItemId",value); } 
				}
				
				/// <summary>
				/// String columns in this class are read with FieldGetC. Other classes read some
				/// string columns with FieldGetMemo instead, so the suffix here matters when a
				/// column's storage changes.
				/// </summary>
				public string ArtNr 
				{ 
					get { return FieldGetC("ArtNr"); } 
					set { FieldPut("ArtNr",value); } 
				}
				
				/// <summary>
				/// Aantal reads as double through FieldGetF, while AantalPer below reads as int
				/// through FieldGetI. Arithmetic that mixes the two promotes the int to double.
				/// </summary>
				public double Aantal 
				{ 
					get { return FieldGetF("Aantal"); } 
					set { FieldPut("Aantal",value); } 
				}
				
				/// <summary>
				/// S1, S2 and S3 are three separate int columns with the same getter and setter
				/// shape. Each needs its own name string kept in step with the table.
				/// </summary>
				public int S1 
				{ 
					get { return FieldGetI("S1"); } 
					set { FieldPut("S1",value); } 
				}
				
				public int S2 
				{ 
					get { return FieldGetI("S2"); } 
					set { FieldPut("S2",value); } 
				}
				
				public int S3 
				{ 
					get { return FieldGetI("S3"); } 
					set { FieldPut("S3",value); } 
				}
				
				public string Opmerking 
				{ 
					get { return FieldGetC("Opmerking"); } 
					set { FieldPut("Opmerking",value); } 
				}
				
				public string LevCode 
				{ 
					get { return FieldGetC("LevCode"); } 
					set { FieldPut("LevCode",value); } 
				}
				
				public int AantalPer 
				{ 
					get { return FieldGetI("AantalPer"); } 
					set { FieldPut("AantalPer",value); } 
				}
				
				/// <summary>
				/// InkPrijs1 and InkPrijs2 are doubles, so they carry binary floating-point
				/// rounding. For example, 0.1 plus 0.2 does not compare equal to 0.3.
				/// </summary>
				public double InkPrijs1 
				{ 
					get { return FieldGetF("InkPrijs1"); } 
					set { FieldPut("InkPrijs1",value); } 
				}
				
				public double InkPrijs2 
				{ 
					get { return FieldGetF("InkPrijs2"); } 
					set { FieldPut("InkPrijs2",value); } 
				}
				
				/// <summary>
				/// Returns the bool from SetOrderFast unchanged, unlike the Seek_ helpers, which
				/// drop it.
				/// </summary>
				public bool SetOrderFast_primarykey() { return SetOrderFast("primarykey"); }

				public bool SetOrderFast_TradeItemId() { return SetOrderFast("TradeItemId"); }
				
				/// <summary>
				/// Selects the primarykey order without checking its result, then seeks on the key
				/// named id. The method returns the seek's bool alone. Because id is typed object,
				/// a long argument is boxed, and any other type the caller passes reaches
				/// SeekIgnoreNullValues as given.
				/// </summary>
				public bool Seek_primarykey(object id) { SetOrderFast("primarykey"); return SeekIgnoreNullValues("id", id); }

				/// <summary>
				/// Selects the TradeItemId order, then passes two name/value pairs with the key
				/// names in lower case. For example, Seek_TradeItemId(g) sends ("tradeitemid", g,
				/// "artnr", null), while Seek_TradeItemId(g, s) sends s as the second value. How a
				/// null value is treated is left to SeekIgnoreNullValues.
				/// </summary>
				public bool Seek_TradeItemId(object tradeitemid, SeekString? artnr = null) { SetOrderFast("TradeItemId"); return SeekIgnoreNullValues("tradeitemid", tradeitemid, "artnr", artnr); }
				
			}
		}
		
		namespace Tables
		{
			using System;
			using SqlQueryElements;
			using QueryElements;
			using NameValues;
			using static Pelvirel.FileFormats.Parser;
			using static Pelvirel.FileFormats.Formatter;
			using System.Linq.Expressions;
			using Pelvirel.FileFormats;
			using Words;
			using static Towers;

			using Pelvirel.Data.Common;
			
			/// <summary>
			/// Typed view over a two-column table: a short code TRANCOD and its text TRANTXT. It
			/// has one order on the code.
			/// </summary>
			public class TRANCODE : DecoratedDbTable, IStronglyTypedDbTable
			{
				public TRANCODE () : base (null) {}
				
				public TRANCODE (DbTable decorated) : base (decorated) {}
				
				public void SetDecorated (DbTable decorated)
				{
					Set(decorated);
				}
				
				/// <summary>
				/// FieldGetSI returns a short. Code that assigns an int expression to this property
				/// needs an explicit cast, and the cast silently wraps values outside -32768 to
				/// 32767.
				/// </summary>
				public short TRANCOD 
				{ 
					get { return FieldGetSI("TRANCOD"); } 
					set { FieldPut("TRANCOD",value); } 
				}
				
				public string TRANTXT 
				{ 
					get { return FieldGetC("TRANTXT"); } 
					set { FieldPut("TRANTXT",value); } 
				}
				
				/// <summary>
				/// Selects the TRANCOD order and returns SetOrderFast's result.
				/// </summary>
				public bool SetOrderFast_TRANCOD() { return SetOrderFast("TRANCOD"); }
				
				/// <summary>
				/// Takes a plain short with no optional parts, so this seek always sends exactly
				/// one non-null key value. The order result is not checked; only the seek's bool is
				/// returned.
				/// </summary>
				public bool Seek_TRANCOD(short trancod) { SetOrderFast("TRANCOD"); return SeekIgnoreNullValues("trancod", trancod); }
				
			}
		}
		
		namespace Tables
		{
			using System;
			using SqlQueryElements;
			using QueryElements;
			using NameValues;
			using static Pelvirel.FileFormats.Parser;
			using static Pelvirel.FileFormats.Formatter;
			using System.Linq.Expressions;
			using Pelvirel.FileFormats;
			using Words;
			using static Towers;

			using Pelvirel.Data.Common;
			
			/// <summary>
			/// Typed view over rows keyed by an int HUBCODE, with a creation timestamp and two memo
			/// text columns. Its single order covers HUBCODE, optionally refined by CREATED in the
			/// seek.
			/// </summary>
			public class TRANSHUB : DecoratedDbTable, IStronglyTypedDbTable
			{
				public TRANSHUB () : base (null) {}
				
				public TRANSHUB (DbTable decorated) : base (decorated) {}
				
				public void SetDecorated (DbTable decorated)
				{
					Set(decorated);
				}
				
				public int HUBCODE 
				{ 
					get { return FieldGetI("HUBCODE"); } 
					set { FieldPut("HUBCODE",value); } 
				}
				
				/// <summary>
				/// Read through FieldGetTS into a DateTime. The same reader is used for the other
				/// timestamp columns in this file.
				/// </summary>
				public DateTime CREATED 
				{ 
					get { return FieldGetTS("CREATED"); } 
					set { FieldPut("CREATED",value); } 
				}
				
				/// <summary>
				/// Read through FieldGetMemo rather than FieldGetC. The setter still passes a plain
				/// string to FieldPut, as for every other text column.
				/// </summary>
				public string OPMERK 
				{ 
					get { return FieldGetMemo("OPMERK"); } 
					set { FieldPut("OPMERK",value); } 
				}
				
				public string OPMERK2 
				{ 
					get { return FieldGetMemo("OPMERK2"); } 
					set { FieldPut("OPMERK2",value); } 
				}
				
				public bool SetOrderFast_HUBCODE() { return SetOrderFast("HUBCODE"); }
				
				/// <summary>
				/// Only hubcode is required. Seek_HUBCODE(5) sends ("hubcode", 5, "created", null).
				/// When created has a value, the boxed argument is the DateTime itself, because
				/// boxing a DateTime? with a value boxes the underlying struct, and boxing an empty
				/// one gives null.
				/// </summary>
				public bool Seek_HUBCODE(int hubcode, DateTime? created = null) { SetOrderFast("HUBCODE"); return SeekIgnoreNullValues("hubcode", hubcode, "created", created); }
				
			}
		}
		
		namespace Tables
		{
			using System;
			using SqlQueryElements;
			using QueryElements;
			using NameValues;
			using static Pelvirel.FileFormats.Parser;
			using static Pelvirel.FileFormats.Formatter;
			using System.Linq.Expressions;
			using Pelvirel.FileFormats;
			using Words;
			using static Towers;

			using Pelvirel.Data.Common;
			
			/// <summary>
			/// Typed view over rows linking a debtor number and order number to a timestamp, an
			/// invoice identifier and four int columns. It offers orders on FACTIDENT and DEBNR.
			/// </summary>
			public class TRANSHUBL : DecoratedDbTable, IStronglyTypedDbTable
			{
				public TRANSHUBL () : base (null) {}
				
				public TRANSHUBL (DbTable decorated) : base (decorated) {}
				
				public void SetDecorated (DbTable decorated)
				{
					Set(decorated);
				}
				
				public string DEBNR 
				{ 
					get { return FieldGetC("DEBNR"); } 
					set { FieldPut("DEBNR",value); } 
				}
				
				public string ORDNR 
				{ 
					get { return FieldGetC("ORDNR"); } 
					set { FieldPut("ORDNR",value); } 
				}
				
				public string USERID 
				{ 
					get { return FieldGetC("USERID"); } 
					set { FieldPut("USERID",value); } 
				}
				
				public DateTime DATUM 
				{ 
					get { return FieldGetTS("DATUM"); } 
					set { FieldPut("DATUM",value); } 
				}
				
				/// <summary>
				/// FACTIDENT is a long here, and Seek_FACTIDENT below takes a long too, so values
				/// beyond the int range pass through without narrowing.
				/// </summary>
				public long FACTIDENT 
				{ 
					get { return FieldGetLI("FACTIDENT"); } 
					set { FieldPut("FACTIDENT",value); } 
				}
				
				public int TRANSPIDV 
				{ 
					get { return FieldGetI("TRANSPIDV"); } 
					set { FieldPut("TRANSPIDV",value); } 
				}
				
				public int TRANSPIDN 
				{ 
					get { return FieldGetI("TRANSPIDN"); } 
					set { FieldPut("TRANSPIDN",value); } 
				}
				
				public int HUBV 
				{ 
					get { return FieldGetI("HUBV"); } 
					set { FieldPut("HUBV",value); } 
				}
				
				public int HUBN 
				{ 
					get { return FieldGetI("HUBN"); } 
					set { FieldPut("HUBN",value); } 
				}
				
				/// <summary>
				/// Selects the FACTIDENT order and returns its result.
				/// </summary>
				public bool SetOrderFast_FACTIDENT() { return SetOrderFast("FACTIDENT"); }

				/// <summary>
				/// Selects the DEBNR order and returns its result.
				/// </summary>
				public bool SetOrderFast_DEBNR() { return SetOrderFast("DEBNR"); }
				
				/// <summary>
				/// Selects the FACTIDENT order, ignores its result, and seeks one key value.
				/// </summary>
				public bool Seek_FACTIDENT(long factident) { SetOrderFast("FACTIDENT"); return SeekIgnoreNullValues("factident", factident); }

				/// <summary>
				/// debnr is required and ordnr is optional. Seek_DEBNR(d) sends ("debnr", d,
				/// "ordnr", null). Passing both narrows the seek to a debtor and order pair, in
				/// that order of key parts.
				/// </summary>
				public bool Seek_DEBNR(SeekString debnr, SeekString? ordnr = null) { SetOrderFast("DEBNR"); return SeekIgnoreNullValues("debnr", debnr, "ordnr", ordnr); }
				
			}
		}
		
		namespace Tables
		{
			using System;
			using SqlQueryElements;
			using QueryElements;
			using NameValues;
			using static Pelvirel.FileFormats.Parser;
			using static Pelvirel.FileFormats.Formatter;
			using System.Linq.Expressions;
			using Pelvirel.FileFormats;
			using Words;
			using static Towers;

			using Pelvirel.Data.Common;
			
			/// <summary>
			/// Typed view over rows keyed by a table name and a key field, with four language text
			/// columns NL, EN, DE and FR.
			/// </summary>
			public class TRANSLATE : DecoratedDbTable, IStronglyTypedDbTable
			{
				public TRANSLATE () : base (null) {}
				
				public TRANSLATE (DbTable decorated) : base (decorated) {}
				
				public void SetDecorated (DbTable decorated)
				{
					Set(decorated);
				}
				
				/// <summary>
				/// The property and the column share the name TABLE. Only the string passed to
				/// FieldGetC and FieldPut ties the property to the column.
				/// </summary>
				public string TABLE 
				{ 
					get { return FieldGetC("TABLE"); } 
					set { FieldPut("TABLE",value); } 
				}
				
				public string KEYFIELD 
				{ 
					get { return FieldGetC("KEYFIELD"); } 
					set { FieldPut("KEYFIELD",value); } 
				}
				
				public string NL 
				{ 
					get { return FieldGetC("NL"); } 
					set { FieldPut("NL",value); } 
				}
				
				public string EN 
				{ 
					get { return FieldGetC("EN"); } 
					set { FieldPut("EN",value); } 
				}
				
				public string DE 
				{ 
					get { return FieldGetC("DE"); } 
					set { FieldPut("DE",value); } 
				}
				
				public string FR 
				{ 
					get { return FieldGetC("FR"); } 
					set { FieldPut("FR",value); } 
				}
				
				/// <summary>
				/// Selects the TABLE order and returns its result.
				/// </summary>
				public bool SetOrderFast_TABLE() { return SetOrderFast("TABLE"); }

				/// <summary>
				/// The order name TABLEKEY matches no property. Seek_TABLEKEY shows it is searched
				/// with the table and keyfield values together.
				/// </summary>
				public bool SetOrderFast_TABLEKEY() { return SetOrderFast("TABLEKEY"); }
				
				/// <summary>
				/// Seeks on the table name alone under the TABLE order.
				/// </summary>
				public bool Seek_TABLE(SeekString table) { SetOrderFast("TABLE"); return SeekIgnoreNullValues("table", table); }

				/// <summary>
				/// Seek_TABLEKEY(t) sends ("table", t, "keyfield", null). Seek_TABLEKEY(t, k) adds
				/// k as the second key part under the combined TABLEKEY order.
				/// </summary>
				public bool Seek_TABLEKEY(SeekString table, SeekString? keyfield = null) { SetOrderFast("TABLEKEY"); return SeekIgnoreNullValues("table", table, "keyfield", keyfield); }
				
			}
		}
		
		namespace Tables
		{
			using System;
			using SqlQueryElements;
			using QueryElements;
			using NameValues;
			using static Pelvirel.FileFormats.Parser;
			using static Pelvirel.FileFormats.Formatter;
			using System.Linq.Expressions;
			using Pelvirel.FileFormats;
			using Words;
			using static Towers;

			using Pelvirel.Data.Common;
			
			/// <summary>
			/// Typed view over depot rows: a long ID, an export identifier, a description and
			/// address text columns. It has one order on ID.
			/// </summary>
			public class TransportDepot : DecoratedDbTable, IStronglyTypedDbTable
			{
				public TransportDepot () : base (null) {}
				
				public TransportDepot (DbTable decorated) : base (decorated) {}
				
				public void SetDecorated (DbTable decorated)
				{
					Set(decorated);
				}
				
				/// <summary>
				/// Read as long through FieldGetLI, the same as the ID columns of the other classes
				/// here.
				/// </summary>
				public long ID 
				{ 
					get { return FieldGetLI("ID"); } 
					set { FieldPut("ID",value); } 
				}
				
				public string ExportID 
				{ 
					get { return FieldGetC("ExportID"); } 
					set { FieldPut("ExportID",value); } 
				}
				
				public string Description 
				{ 
					get { return FieldGetC("Description"); } 
					set { FieldPut("Description",value); } 
				}
				
				/// <summary>
				/// Street, Number, PostalCode, City and CountryCode are all read as text with
				/// FieldGetC, so Number is a string and is not parsed.
				/// </summary>
				public string Street 
				{ 
					get { return FieldGetC("Street"); } 
					set { FieldPut("Street",value); } 
				}
				
				public string Number 
				{ 
					get { return FieldGetC("Number"); } 
					set { FieldPut("Number",value); } 
				}
				
				public string PostalCode 
				{ 
					get { return FieldGetC("PostalCode"); } 
					set { FieldPut("PostalCode",value); } 
				}
				
				public string City 
				{ 
					get { return FieldGetC("City"); } 
					set { FieldPut("City",value); } 
				}
				
				public string CountryCode 
				{ 
					get { return FieldGetC("CountryCode"); } 
					set { FieldPut("CountryCode",value); } 
				}
				
				public bool SetOrderFast_ID() { return SetOrderFast("ID"); }
				
				/// <summary>
				/// Selects the ID order, ignores its result, and seeks by the long id.
				/// </summary>
				public bool Seek_ID(long id) { SetOrderFast("ID"); return SeekIgnoreNullValues("id", id); }
				
			}
		}
		
		namespace Tables
		{
			using System;
			using SqlQueryElements;
			using QueryElements;
			using NameValues;
			using static Pelvirel.FileFormats.Parser;
			using static Pelvirel.FileFormats.Formatter;
			using System.Linq.Expressions;
			using Pelvirel.FileFormats;
			using Words;
			using static Towers;

			using Pelvirel.Data.Common;
			
			/// <summary>
			/// Typed view over vehicle rows: a long ID, a TRANSPTR code string, Kenteken and
			/// Omschrijving. It has orders on ID and on TRANSPTR.
			/// </summary>
			public class TransporteurVoertuig : DecoratedDbTable, IStronglyTypedDbTable
			{
				public TransporteurVoertuig () : base (null) {}
				
				public TransporteurVoertuig (DbTable decorated) : base (decorated) {}
				
				public void SetDecorated (DbTable decorated)
				{
					Set(decorated);
				}
				
				public long ID 
				{ 
					get { return FieldGetLI("ID"); } 
					set { FieldPut("ID",value); } 
				}
				
				/// <summary>
				/// A property may be named TRANSPTR here because this class has a different name.
				/// In the TRANSPTR class the same column needs another property name.
				/// </summary>
				public string TRANSPTR 
				{ 
					get { return FieldGetC("TRANSPTR"); } 
					set { FieldPut("TRANSPTR",value); } 
				}
				
				public string Kenteken 
				{ 
					get { return FieldGetC("Kenteken"); } 
					set { FieldPut("Kenteken",value); } 
				}
				
				public string Omschrijving 
				{ 
					get { return FieldGetC("Omschrijving"); } 
					set { FieldPut("Omschrijving",value); } 
				}
				
				/// <summary>
				/// Selects the ID order and returns its result.
				/// </summary>
				public bool SetOrderFast_ID() { return SetOrderFast("ID"); }

				/// <summary>
				/// Selects the TRANSPTR order and returns its result.
				/// </summary>
				public bool SetOrderFast_TRANSPTR() { return SetOrderFast("TRANSPTR"); }
				
				/// <summary>
				/// Selects the ID order and seeks by the long id, returning only the seek result.
				/// </summary>
				public bool Seek_ID(long id) { SetOrderFast("ID"); return SeekIgnoreNullValues("id", id); }

				/// <summary>
				/// Takes a SeekString for the code, like the other text-keyed seeks, rather than a
				/// plain string.
				/// </summary>
				public bool Seek_TRANSPTR(SeekString transptr) { SetOrderFast("TRANSPTR"); return SeekIgnoreNullValues("transptr", transptr); }
				
			}
		}
		
		namespace Tables
		{
			using System;
			using SqlQueryElements;
			using QueryElements;
			using NameValues;
			using static Pelvirel.FileFormats.Parser;
			using static Pelvirel.FileFormats.Formatter;
			using System.Linq.Expressions;
			using Pelvirel.FileFormats;
			using Words;
			using static Towers;

			using Pelvirel.Data.Common;
			
			/// <summary>
			/// Typed view over imported cost rows: a debtor number, amounts, a load-carrier count,
			/// a handled flag with its date, and a creation timestamp. It has one order on the
			/// flag.
			/// </summary>
			public class TransportKostenImport : DecoratedDbTable, IStronglyTypedDbTable
			{
				public TransportKostenImport () : base (null) {}
				
				public TransportKostenImport (DbTable decorated) : base (decorated) {}
				
				public void SetDecorated (DbTable decorated)
				{
					Set(decorated);
				}
				
				public string FinDebNr 
				{ 
					get { return FieldGetC("FinDebNr"); } 
					set { FieldPut("FinDebNr",value); } 
				}
				
				/// <summary>
				/// Bedrag and DocumentsKosten are doubles, so totals summed from them carry
				/// floating-point rounding.
				/// </summary>
				public double Bedrag 
				{ 
					get { return FieldGetF("Bedrag"); } 
					set { FieldPut("Bedrag",value); } 
				}
				
				public int AantalLadingDragers 
				{ 
					get { return FieldGetI("AantalLadingDragers"); } 
					set { FieldPut("AantalLadingDragers",value); } 
				}
				
				/// <summary>
				/// Read through FieldGetL into a bool. The same reader serves every bool column in
				/// this file.
				/// </summary>
				public bool Behandeld 
				{ 
					get { return FieldGetL("Behandeld"); } 
					set { FieldPut("Behandeld",value); } 
				}
				
				public DateTime BehandeldeDatum 
				{ 
					get { return FieldGetTS("BehandeldeDatum"); } 
					set { FieldPut("BehandeldeDatum",value); } 
				}
				
				public DateTime Creatie 
				{ 
					get { return FieldGetTS("Creatie"); } 
					set { FieldPut("Creatie",value); } 
				}
				
				public double DocumentsKosten 
				{ 
					get { return FieldGetF("DocumentsKosten"); } 
					set { FieldPut("DocumentsKosten",value); } 
				}
				
				/// <summary>
				/// Selects the Behandeld order and returns its result.
				/// </summary>
				public bool SetOrderFast_Behandeld() { return SetOrderFast("Behandeld"); }
				
				/// <summary>
				/// Seeks on a bool key. The order holds only two possible key values, so a seek
				/// lands on the first matching row rather than a unique one, as far as this class
				/// defines it.
				/// </summary>
				public bool Seek_Behandeld(bool behandeld) { SetOrderFast("Behandeld"); return SeekIgnoreNullValues("behandeld", behandeld); }
				
			}
		}
		
		namespace Tables
		{
			using System;
			using SqlQueryElements;
			using QueryElements;
			using NameValues;
			using static Pelvirel.FileFormats.Parser;
			using static Pelvirel.FileFormats.Formatter;
			using System.Linq.Expressions;
			using Pelvirel.FileFormats;
			using Words;
			using static Towers;

			using Pelvirel.Data.Common;
			
			/// <summary>
			/// Typed view over price log rows holding entered and calculated counts and tariffs, a
			/// timestamp, a user and a short mode code. This class adds no SetOrderFast_ or Seek_
			/// helpers, so ordering and seeking go through the inherited members directly.
			/// </summary>
			public class TRANSPORTPRIJSLOG : DecoratedDbTable, IStronglyTypedDbTable
			{
				public TRANSPORTPRIJSLOG () : base (null) {}
				
				public TRANSPORTPRIJSLOG (DbTable decorated) : base (decorated) {}
				
				public void SetDecorated (DbTable decorated)
				{
					Set(decorated);
				}
				
				public long ID 
				{ 
					get { return FieldGetLI("ID"); } 
					set { FieldPut("ID",value); } 
				}
				
				public string DebiteurNummer 
				{ 
					get { return FieldGetC("DebiteurNummer"); } 
					set { FieldPut("DebiteurNummer",value); } 
				}
				
				public string OrderNummer 
				{ 
					get { return FieldGetC("OrderNummer"); } 
					set { FieldPut("OrderNummer",value); } 
				}
				
				/// <summary>
				/// The Ingevuld and Berekend columns come in matching pairs, all doubles. Each pair
				/// has its own name strings, so a renamed column has to be changed on one side of
				/// the pair without touching the other.
				/// </summary>
				public double IngevuldCC 
				{ 
					get { return FieldGetF("IngevuldCC"); } 
					set { FieldPut("IngevuldCC",value); } 
				}
				
				public double IngevuldEuro 
				{ 
					get { return FieldGetF("IngevuldEuro"); } 
					set { FieldPut("IngevuldEuro",value); } 
				}
				
				public double IngevuldPallets 
				{ 
					get { return FieldGetF("IngevuldPallets"); } 
					set { FieldPut("IngevuldPallets",value); } 
				}
				
				public double IngevuldKarren 
				{ 
					get { return FieldGetF("IngevuldKarren"); } 
					set { FieldPut("IngevuldKarren",value); } 
				}
				
				public double IngevuldHubKosten 
				{ 
					get { return FieldGetF("IngevuldHubKosten"); } 
					set { FieldPut("IngevuldHubKosten",value); } 
				}
				
				public double AantalCCBerekend 
				{ 
					get { return FieldGetF("AantalCCBerekend"); } 
					set { FieldPut("AantalCCBerekend",value); } 
				}
				
				public double AantalEuroBerekend 
				{ 
					get { return FieldGetF("AantalEuroBerekend"); } 
					set { FieldPut("AantalEuroBerekend",value); } 
				}
				
				public double AantalPalletsBerekend 
				{ 
					get { return FieldGetF("AantalPalletsBerekend"); } 
					set { FieldPut("AantalPalletsBerekend",value); } 
				}
				
				public double AantalKarrenBerekend 
				{ 
					get { return FieldGetF("AantalKarrenBerekend"); } 
					set { FieldPut("AantalKarrenBerekend",value); } 
				}
				
				public double HubKostenBerekend 
				{ 
					get { return FieldGetF("HubKostenBerekend"); } 
					set { FieldPut("HubKostenBerekend",value); } 
				}
				
				public double BasisTarief 
				{ 
					get { return FieldGetF("BasisTarief"); } 
					set { FieldPut("BasisTarief",value); } 
				}
				
				public double BerekendTarief 
				{ 
					get { return FieldGetF("BerekendTarief"); } 
					set { FieldPut("BerekendTarief",value); } 
				}
				
				public double HubTarief 
				{ 
					get { return FieldGetF("HubTarief"); } 
					set { FieldPut("HubTarief",value); } 
				}
				
				public DateTime CreatieDatum 
				{ 
					get { return FieldGetTS("CreatieDatum"); } 
					set { FieldPut("CreatieDatum",value); } 
				}
				
				public string UserId 
				{ 
					get { return FieldGetC("UserId"); } 
					set { FieldPut("UserId",value); } 
				}
				
				/// <summary>
				/// Read as short through FieldGetSI, the same as the mode and type codes in the
				/// TRANSPTR class.
				/// </summary>
				public short Mutatiewijze 
				{ 
					get { return FieldGetSI("Mutatiewijze"); } 
					set { FieldPut("Mutatiewijze",value); } 
				}
				
				/// <summary>
				/// FromDebnr is the only text column here besides DebiteurNummer, OrderNummer and
				/// UserId, and it is read the same way.
				/// </summary>
				public string FromDebnr 
				{ 
					get { return FieldGetC("FromDebnr"); } 
					set { FieldPut("FromDebnr",value); } 
				}
				
			}
		}
		
		namespace Tables
		{
			using System;
			using SqlQueryElements;
			using QueryElements;
			using NameValues;
			using static Pelvirel.FileFormats.Parser;
			using static Pelvirel.FileFormats.Formatter;
			using System.Linq.Expressions;
			using Pelvirel.FileFormats;
			using Words;
			using static Towers;

			using Pelvirel.Data.Common;
			
			/// <summary>
			/// Typed view over a wide row of carrier settings: address and contact text, tariff
			/// numbers, schedule keys and times, flags, export settings and default link IDs. It
			/// has orders on TRANSPTR and INACTIEF.
			/// </summary>
			public class TRANSPTR : DecoratedDbTable, IStronglyTypedDbTable
			{
				public TRANSPTR () : base (null) {}
				
				public TRANSPTR (DbTable decorated) : base (decorated) {}
				
				public void SetDecorated (DbTable decorated)
				{
					Set(decorated);
				}
				
				/// <summary>
				/// Named TRANSPTR_ because C# forbids a member with the same name as its enclosing
				/// class. It still reads and writes the column TRANSPTR.
				/// </summary>
				public string TRANSPTR_ 
				{ 
					get { return FieldGetC("TRANSPTR"); } 
					set { FieldPut("TRANSPTR",value); } 
				}
				
				public string TRANSTXT 
				{ 
					get { return FieldGetC("TRANSTXT"); } 
					set { FieldPut("TRANSTXT",value); } 
				}
				
				public string ADRES 
				{ 
					get { return FieldGetC("ADRES"); } 
					set { FieldPut("ADRES",value); } 
				}
				
				public string PC 
				{ 
					get { return FieldGetC("PC"); } 
					set { FieldPut("PC",value); } 
				}
				
				public string PLAATS 
				{ 
					get { return FieldGetC("PLAATS"); } 
					set { FieldPut("PLAATS",value); } 
				}
				
				public string LANDCOD 
				{ 
					get { return FieldGetC("LANDCOD"); } 
					set { FieldPut("LANDCOD",value); } 
				}
				
				public string TELNR 
				{ 
					get { return FieldGetC("TELNR"); } 
					set { FieldPut("TELNR",value); } 
				}
				
				public string FAXNR 
				{ 
					get { return FieldGetC("FAXNR"); } 
					set { FieldPut("FAXNR",value); } 
				}
				
				public string CONTACTPERS 
				{ 
					get { return FieldGetC("CONTACTPERS"); } 
					set { FieldPut("CONTACTPERS",value); } 
				}
				
				public string EMAIL 
				{ 
					get { return FieldGetC("EMAIL"); } 
					set { FieldPut("EMAIL",value); } 
				}
				
				/// <summary>
				/// KARHOOGTE and TARIEFPERC are doubles, while TARIEFOVER next to them is a short.
				/// The types follow the readers, not the naming pattern.
				/// </summary>
				public double KARHOOGTE 
				{ 
					get { return FieldGetF("KARHOOGTE"); } 
					set { FieldPut("KARHOOGTE",value); } 
				}
				
				public double TARIEFPERC 
				{ 
					get { return FieldGetF("TARIEFPERC"); } 
					set { FieldPut("TARIEFPERC",value); } 
				}
				
				public short TARIEFOVER 
				{ 
					get { return FieldGetSI("TARIEFOVER"); } 
					set { FieldPut("TARIEFOVER",value); } 
				}
				
				public string LAYOUT 
				{ 
					get { return FieldGetC("LAYOUT"); } 
					set { FieldPut("LAYOUT",value); } 
				}
				
				public string PRNTLAY 
				{ 
					get { return FieldGetC("PRNTLAY"); } 
					set { FieldPut("PRNTLAY",value); } 
				}
				
				/// <summary>
				/// TIJDKEY, ExcelPrintTijdKey and CsvPrintTijdKey are ints read through FieldGetI.
				/// Each pairs with its own layout string column.
				/// </summary>
				public int TIJDKEY 
				{ 
					get { return FieldGetI("TIJDKEY"); } 
					set { FieldPut("TIJDKEY",value); } 
				}
				
				/// <summary>
				/// NEXTRUN is read as a DateTime through FieldGetTS, the same as the other
				/// timestamps in this file.
				/// </summary>
				public DateTime NEXTRUN 
				{ 
					get { return FieldGetTS("NEXTRUN"); } 
					set { FieldPut("NEXTRUN",value); } 
				}
				
				public bool HUBKOSTLOS 
				{ 
					get { return FieldGetL("HUBKOSTLOS"); } 
					set { FieldPut("HUBKOSTLOS",value); } 
				}
				
				public bool NOGOEXP 
				{ 
					get { return FieldGetL("NOGOEXP"); } 
					set { FieldPut("NOGOEXP",value); } 
				}
				
				public short CMREXPORT 
				{ 
					get { return FieldGetSI("CMREXPORT"); } 
					set { FieldPut("CMREXPORT",value); } 
				}
				
				public bool INACTIEF 
				{ 
					get { return FieldGetL("INACTIEF"); } 
					set { FieldPut("INACTIEF",value); } 
				}
				
				public int NIWO 
				{ 
					get { return FieldGetI("NIWO"); } 
					set { FieldPut("NIWO",value); } 
				}
				
				public int ECUSTOMS 
				{ 
					get { return FieldGetI("ECUSTOMS"); } 
					set { FieldPut("ECUSTOMS",value); } 
				}
				
				public bool TimerTransportMailen 
				{ 
					get { return FieldGetL("TimerTransportMailen"); } 
					set { FieldPut("TimerTransportMailen",value); } 
				}
				
				/// <summary>
				/// Read through FieldGetT into a TimeSpan, unlike the DateTime columns. The begin
				/// and end columns are two independent values, and this class never compares them.
				/// </summary>
				public TimeSpan TransporteurMailenBeginTijd 
				{ 
					get { return FieldGetT("TransporteurMailenBeginTijd"); } 
					set { FieldPut("TransporteurMailenBeginTijd",value); } 
				}
				
				public TimeSpan TransporteurMailenEindTijd 
				{ 
					get { return FieldGetT("TransporteurMailenEindTijd"); } 
					set { FieldPut("TransporteurMailenEindTijd",value); } 
				}
				
				/// <summary>
				/// DieselToeslagID, StandaardTussenPersoon and StandaardInklaarder are long IDs
				/// read with FieldGetLI.
				/// </summary>
				public long DieselToeslagID 
				{ 
					get { return FieldGetLI("DieselToeslagID"); } 
					set { FieldPut("DieselToeslagID",value); } 
				}
				
				public string GLNCode 
				{ 
					get { return FieldGetC("GLNCode"); } 
					set { FieldPut("GLNCode",value); } 
				}
				
				/// <summary>
				/// APIKey is read through FieldGetMemo, while all other text columns of this class
				/// use FieldGetC.
				/// </summary>
				public string APIKey 
				{ 
					get { return FieldGetMemo("APIKey"); } 
					set { FieldPut("APIKey",value); } 
				}
				
				public bool FLORITRACK 
				{ 
					get { return FieldGetL("FLORITRACK"); } 
					set { FieldPut("FLORITRACK",value); } 
				}
				
				public string ECustomsClientID 
				{ 
					get { return FieldGetC("ECustomsClientID"); } 
					set { FieldPut("ECustomsClientID",value); } 
				}
				
				public short TRACKTRACE 
				{ 
					get { return FieldGetSI("TRACKTRACE"); } 
					set { FieldPut("TRACKTRACE",value); } 
				}
				
				/// <summary>
				/// TransportDataExportType is a short through FieldGetSI, whereas
				/// TransportPlanningExportType further down is an int through FieldGetI.
				/// </summary>
				public short TransportDataExportType 
				{ 
					get { return FieldGetSI("TransportDataExportType"); } 
					set { FieldPut("TransportDataExportType",value); } 
				}
				
				public string ExportCsvFileName 
				{ 
					get { return FieldGetC("ExportCsvFileName"); } 
					set { FieldPut("ExportCsvFileName",value); } 
				}
				
				public string ExportFtpServer 
				{ 
					get { return FieldGetC("ExportFtpServer"); } 
					set { FieldPut("ExportFtpServer",value); } 
				}
				
				public string ExportFtpUsername 
				{ 
					get { return FieldGetC("ExportFtpUsername"); } 
					set { FieldPut("ExportFtpUsername",value); } 
				}
				
				public string ExportFtpPassword 
				{ 
					get { return FieldGetC("ExportFtpPassword"); } 
					set { FieldPut("ExportFtpPassword",value); } 
				}
				
				public string ExportMailAddress 
				{ 
					get { return FieldGetC("ExportMailAddress"); } 
					set { FieldPut("ExportMailAddress",value); } 
				}
				
				public short BijlageFormat 
				{ 
					get { return FieldGetSI("BijlageFormat"); } 
					set { FieldPut("BijlageFormat",value); } 
				}
				
				public string CompanyNumber 
				{ 
					get { return FieldGetC("CompanyNumber"); } 
					set { FieldPut("CompanyNumber",value); } 
				}
				
				public string ExcelPrintLayout 
				{ 
					get { return FieldGetC("ExcelPrintLayout"); } 
					set { FieldPut("ExcelPrintLayout",value); } 
				}
				
				public int ExcelPrintTijdKey 
				{ 
					get { return FieldGetI("ExcelPrintTijdKey"); } 
					set { FieldPut("ExcelPrintTijdKey",value); } 
				}
				
				public string CsvPrintLayout 
				{ 
					get { return FieldGetC("CsvPrintLayout"); } 
					set { FieldPut("CsvPrintLayout",value); } 
				}
				
				public int CsvPrintTijdKey 
				{ 
					get { return FieldGetI("CsvPrintTijdKey"); } 
					set { FieldPut("CsvPrintTijdKey",value); } 
				}
				
				public long StandaardTussenPersoon 
				{ 
					get { return FieldGetLI("StandaardTussenPersoon"); } 
					set { FieldPut("StandaardTussenPersoon",value); } 
				}
				
				public long StandaardInklaarder 
				{ 
					get { return FieldGetLI("StandaardInklaarder"); } 
					set { FieldPut("StandaardInklaarder",value); } 
				}
				
				public string TalisReferentie 
				{ 
					get { return FieldGetC("TalisReferentie"); } 
					set { FieldPut("TalisReferentie",value); } 
				}
				
				public string AFASCODE 
				{ 
					get { return FieldGetC("AFASCODE"); } 
					set { FieldPut("AFASCODE",value); } 
				}
				
				public int TransportPlanningExportType 
				{ 
					get { return FieldGetI("TransportPlanningExportType"); } 
					set { FieldPut("TransportPlanningExportType",value); } 
				}
				
				public double BasisDieselToeslagPercentage 
				{ 
					get { return FieldGetF("BasisDieselToeslagPercentage"); } 
					set { FieldPut("BasisDieselToeslagPercentage",value); } 
				}
				
				public string TruckerCompanyCode 
				{ 
					get { return FieldGetC("TruckerCompanyCode"); } 
					set { FieldPut("TruckerCompanyCode",value); } 
				}
				
				/// <summary>
				/// Selects the TRANSPTR order and returns its result.
				/// </summary>
				public bool SetOrderFast_TRANSPTR() { return SetOrderFast("TRANSPTR"); }

				/// <summary>
				/// Selects the INACTIEF order and returns its result.
				/// </summary>
				public bool SetOrderFast_INACTIEF() { return SetOrderFast("INACTIEF"); }
				
				/// <summary>
				/// Selects the TRANSPTR order, ignores its result, and seeks by the code.
				/// </summary>
				public bool Seek_TRANSPTR(SeekString transptr) { SetOrderFast("TRANSPTR"); return SeekIgnoreNullValues("transptr", transptr); }

				/// <summary>
				/// Selects the INACTIEF order and seeks by the flag, returning only the seek's
				/// bool.
				/// </summary>
				public bool Seek_INACTIEF(bool inactief) { SetOrderFast("INACTIEF"); return SeekIgnoreNullValues("inactief", inactief); }
				
				/// <summary>
				/// Passes the same column name to the same inherited calls as TRANSPTR_, so both
				/// properties address one column. A value written through either is read back
				/// through the other.
				/// </summary>
				public string TRANSPTR_REAL 
				{ 
					get { return FieldGetC("TRANSPTR"); } 
					set { FieldPut("TRANSPTR",value); } 
				}
				
			}
		}
		
		namespace Tables
		{
			using System;
			using SqlQueryElements;
			using QueryElements;
			using NameValues;
			using static Pelvirel.FileFormats.Parser;
			using static Pelvirel.FileFormats.Formatter;
			using System.Linq.Expressions;
			using Pelvirel.FileFormats;
			using Words;
			using static Towers;

			using Pelvirel.Data.Common;
			
			/// <summary>
			/// Typed view over history rows: an int TRANSPID and HUB, a debtor and order number,
			/// CREATED and RUN timestamps, and two double quantities. It has one order named
			/// TRANSPID.
			/// </summary>
			public class TRANSRHIST : DecoratedDbTable, IStronglyTypedDbTable
			{
				public TRANSRHIST () : base (null) {}
				
				public TRANSRHIST (DbTable decorated) : base (decorated) {}
				
				public void SetDecorated (DbTable decorated)
				{
					Set(decorated);
				}
				
				public int TRANSPID 
				{ 
					get { return FieldGetI("TRANSPID"); } 
					set { FieldPut("TRANSPID",value); } 
				}
				
				public int HUB 
				{ 
					get { return FieldGetI("HUB"); } 
					set { FieldPut("HUB",value); } 
				}
				
				public string DEBNR 
				{ 
					get { return FieldGetC("DEBNR"); } 
					set { FieldPut("DEBNR",value); } 
				}
				
				public string ORDNR 
				{ 
					get { return FieldGetC("ORDNR"); } 
					set { FieldPut("ORDNR",value); } 
				}
				
				public DateTime CREATED 
				{ 
					get { return FieldGetTS("CREATED"); } 
					set { FieldPut("CREATED",value); } 
				}
				
				/// <summary>
				/// RUN is the column that leads the key list in Seek_TRANSPID, even though the
				/// order is named after TRANSPID.
				/// </summary>
				public DateTime RUN 
				{ 
					get { return FieldGetTS("RUN"); } 
					set { FieldPut("RUN",value); } 
				}
				
				/// <summary>
				/// CCRF and KARREN are read as doubles, so fractional counts are possible.
				/// </summary>
				public double CCRF 
				{ 
					get { return FieldGetF("CCRF"); } 
					set { FieldPut("CCRF",value); } 
				}
				
				public double KARREN 
				{ 
					get { return FieldGetF("KARREN"); } 
					set { FieldPut("KARREN",value); } 
				}
				
				/// <summary>
				/// Selects the TRANSPID order and returns its result.
				/// </summary>
				public bool SetOrderFast_TRANSPID() { return SetOrderFast("TRANSPID"); }
				
				/// <summary>
				/// Only run is required, and the key parts go in the order run, transpid, hub,
				/// debnr, ordnr. For example, Seek_TRANSPID(r, 12) sends ("run", r, "transpid", 12,
				/// "hub", null, "debnr", null, "ordnr", null). Leaving out a middle part while
				/// passing a later one still sends a null in the middle slot.
				/// </summary>
				public bool Seek_TRANSPID(DateTime run, int? transpid = null, int? hub = null, SeekString? debnr = null, SeekString? ordnr = null) { SetOrderFast("TRANSPID"); return SeekIgnoreNullValues("run", run, "transpid", transpid, "hub", hub, "debnr", debnr, "ordnr", ordnr); }
				
			}
		}
		
	}
}
