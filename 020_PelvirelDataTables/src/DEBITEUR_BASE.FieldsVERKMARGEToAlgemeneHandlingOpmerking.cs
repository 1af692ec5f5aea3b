/*
 * Exposes the columns of the table behind DEBITEUR_BASE as typed properties. Each property reads
 * through a type-specific getter and writes through FieldPut under the same literal column name.
 * The C# type of a property follows from its getter: FieldGetF gives double, FieldGetI int,
 * FieldGetSI short, FieldGetLI long, FieldGetL bool, FieldGetC or FieldGetMemo string, and
 * FieldGetTS DateTime. No value is held in these members, so every get and every set calls the
 * field methods anew. A value written through a setter is seen only by reading the same column
 * again.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
	public abstract partial class DEBITEUR_BASE : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// The column is found by the string literal, not by the property name. Renaming the
		/// property leaves the column untouched, but changing the literal points both the getter
		/// and the setter at a different column.
		/// </summary>
		public double VERKMARGE { get { return FieldGetF("VERKMARGE"); } set { FieldPut("VERKMARGE", value); } }
		public double WEBTRNSBED { get { return FieldGetF("WEBTRNSBED"); } set { FieldPut("WEBTRNSBED", value); } }
		/// <summary>
		/// This is one of only two string properties read with FieldGetMemo instead of FieldGetC;
		/// DEBTEXT is the other. Its setter is the same FieldPut call as the FieldGetC properties,
		/// so the two kinds differ only on the read side.
		/// </summary>
		public string FMEXCLGLNS { get { return FieldGetMemo("FMEXCLGLNS"); } set { FieldPut("FMEXCLGLNS", value); } }
		public int FCTDBELFACT { get { return FieldGetI("FCTDBELFACT"); } set { FieldPut("FCTDBELFACT", value); } }
		public string FCTKWEKDEB { get { return FieldGetC("FCTKWEKDEB"); } set { FieldPut("FCTKWEKDEB", value); } }
		public string ONTVNGRCOD { get { return FieldGetC("ONTVNGRCOD"); } set { FieldPut("ONTVNGRCOD", value); } }
		/// <summary>
		/// Bool columns are read with FieldGetL and written with the bool form of FieldPut. The
		/// same pairing is used by every bool property in this file.
		/// </summary>
		public bool NRETPNPRIN { get { return FieldGetL("NRETPNPRIN"); } set { FieldPut("NRETPNPRIN", value); } }
		public string INVOICCNR { get { return FieldGetC("INVOICCNR"); } set { FieldPut("INVOICCNR", value); } }
		public int IMPIDDAGEN { get { return FieldGetI("IMPIDDAGEN"); } set { FieldPut("IMPIDDAGEN", value); } }
		public bool NRESTFUST { get { return FieldGetL("NRESTFUST"); } set { FieldPut("NRESTFUST", value); } }
		public int FACTPRINTX { get { return FieldGetI("FACTPRINTX"); } set { FieldPut("FACTPRINTX", value); } }
		/// <summary>
		/// Short columns go through FieldGetSI. Values assigned here must fit the short range of
		/// -32768 to 32767, so a caller holding an int has to cast it, and a value such as 40000
		/// will not compile without an explicit cast.
		/// </summary>
		public short VERTREKVIA { get { return FieldGetSI("VERTREKVIA"); } set { FieldPut("VERTREKVIA", value); } }
		public bool SEPAENDFAC { get { return FieldGetL("SEPAENDFAC"); } set { FieldPut("SEPAENDFAC", value); } }
		public short PARTDEBVIS { get { return FieldGetSI("PARTDEBVIS"); } set { FieldPut("PARTDEBVIS", value); } }
		public bool KOOPLIMCAL { get { return FieldGetL("KOOPLIMCAL"); } set { FieldPut("KOOPLIMCAL", value); } }
		public bool XORDERKLVN { get { return FieldGetL("XORDERKLVN"); } set { FieldPut("XORDERKLVN", value); } }
		public short BOEKBTWTYP { get { return FieldGetSI("BOEKBTWTYP"); } set { FieldPut("BOEKBTWTYP", value); } }
		public bool ASKDOOSOPM { get { return FieldGetL("ASKDOOSOPM"); } set { FieldPut("ASKDOOSOPM", value); } }
		public int REGIOID { get { return FieldGetI("REGIOID"); } set { FieldPut("REGIOID", value); } }
		public string ALTCMRLAY { get { return FieldGetC("ALTCMRLAY"); } set { FieldPut("ALTCMRLAY", value); } }
		public string SHIPNOOVER { get { return FieldGetC("SHIPNOOVER"); } set { FieldPut("SHIPNOOVER", value); } }
		public bool KBVRFUST { get { return FieldGetL("KBVRFUST"); } set { FieldPut("KBVRFUST", value); } }
		public bool NOPICKPRNT { get { return FieldGetL("NOPICKPRNT"); } set { FieldPut("NOPICKPRNT", value); } }
		public bool NEWDEDEXD { get { return FieldGetL("NEWDEDEXD"); } set { FieldPut("NEWDEDEXD", value); } }
		public short DISTRBARC { get { return FieldGetSI("DISTRBARC"); } set { FieldPut("DISTRBARC", value); } }
		public bool USEBOXPRPG { get { return FieldGetL("USEBOXPRPG"); } set { FieldPut("USEBOXPRPG", value); } }
		public bool FSEKTVRDOP { get { return FieldGetL("FSEKTVRDOP"); } set { FieldPut("FSEKTVRDOP", value); } }
		public string NMLMELDING { get { return FieldGetC("NMLMELDING"); } set { FieldPut("NMLMELDING", value); } }
		public bool WEBHBETAAL { get { return FieldGetL("WEBHBETAAL"); } set { FieldPut("WEBHBETAAL", value); } }
		public bool FINBTWFUST { get { return FieldGetL("FINBTWFUST"); } set { FieldPut("FINBTWFUST", value); } }
		public string DEBGUID { get { return FieldGetC("DEBGUID"); } set { FieldPut("DEBGUID", value); } }
		/// <summary>
		/// This is the second FieldGetMemo column after FMEXCLGLNS. Any other string column added
		/// with FieldGetC would be read the other way.
		/// </summary>
		public string DEBTEXT { get { return FieldGetMemo("DEBTEXT"); } set { FieldPut("DEBTEXT", value); } }
		public short DEBTOUR { get { return FieldGetSI("DEBTOUR"); } set { FieldPut("DEBTOUR", value); } }
		public short VRKGEBCOD { get { return FieldGetSI("VRKGEBCOD"); } set { FieldPut("VRKGEBCOD", value); } }
		public bool GRPHFDDEB { get { return FieldGetL("GRPHFDDEB"); } set { FieldPut("GRPHFDDEB", value); } }
		public bool BOXPR1STCK { get { return FieldGetL("BOXPR1STCK"); } set { FieldPut("BOXPR1STCK", value); } }
		public int EIGINPAKTP { get { return FieldGetI("EIGINPAKTP"); } set { FieldPut("EIGINPAKTP", value); } }
		public bool NOWSHERML { get { return FieldGetL("NOWSHERML"); } set { FieldPut("NOWSHERML", value); } }
		/// <summary>
		/// This is the only DateTime column in this part of the class, read with FieldGetTS and
		/// written with the DateTime form of FieldPut.
		/// </summary>
		public DateTime WSHERMLDT { get { return FieldGetTS("WSHERMLDT"); } set { FieldPut("WSHERMLDT", value); } }
		public string PECEMAIL { get { return FieldGetC("PECEMAIL"); } set { FieldPut("PECEMAIL", value); } }
		public bool SCKOWADI { get { return FieldGetL("SCKOWADI"); } set { FieldPut("SCKOWADI", value); } }
		public bool EKTFSVE { get { return FieldGetL("EKTFSVE"); } set { FieldPut("EKTFSVE", value); } }
		public bool PICKPBLOCK { get { return FieldGetL("PICKPBLOCK"); } set { FieldPut("PICKPBLOCK", value); } }
		public bool WSSTUURBTW { get { return FieldGetL("WSSTUURBTW"); } set { FieldPut("WSSTUURBTW", value); } }
		public bool BOSVERDACT { get { return FieldGetL("BOSVERDACT"); } set { FieldPut("BOSVERDACT", value); } }
		public bool VERDOPHVE { get { return FieldGetL("VERDOPHVE"); } set { FieldPut("VERDOPHVE", value); } }
		public bool ALLRESTVRD { get { return FieldGetL("ALLRESTVRD"); } set { FieldPut("ALLRESTVRD", value); } }
		public bool WSBSTAFLTD { get { return FieldGetL("WSBSTAFLTD"); } set { FieldPut("WSBSTAFLTD", value); } }
		public bool ALTDSCANCD { get { return FieldGetL("ALTDSCANCD"); } set { FieldPut("ALTDSCANCD", value); } }
		public int VHANDGROEP { get { return FieldGetI("VHANDGROEP"); } set { FieldPut("VHANDGROEP", value); } }
		public string AFLOCVEIL { get { return FieldGetC("AFLOCVEIL"); } set { FieldPut("AFLOCVEIL", value); } }
		public int BHANDGROEP { get { return FieldGetI("BHANDGROEP"); } set { FieldPut("BHANDGROEP", value); } }
		public bool KOSTPRIJSHANTEREN { get { return FieldGetL("KOSTPRIJSHANTEREN"); } set { FieldPut("KOSTPRIJSHANTEREN", value); } }
		public string TRELLOBORDID { get { return FieldGetC("TRELLOBORDID"); } set { FieldPut("TRELLOBORDID", value); } }
		/// <summary>
		/// From here on, several column names are mixed case. The literal is passed exactly as
		/// written, so whether a different casing would still find the column depends on FieldGetL
		/// and FieldPut, not on this code.
		/// </summary>
		public bool KoopLimietActiefOverride { get { return FieldGetL("KoopLimietActiefOverride"); } set { FieldPut("KoopLimietActiefOverride", value); } }
		public int BestellingImportType { get { return FieldGetI("BestellingImportType"); } set { FieldPut("BestellingImportType", value); } }
		public string BestellingImportSenderGln { get { return FieldGetC("BestellingImportSenderGln"); } set { FieldPut("BestellingImportSenderGln", value); } }
		public string LadingDragerVerdDeb { get { return FieldGetC("LadingDragerVerdDeb"); } set { FieldPut("LadingDragerVerdDeb", value); } }
		public bool ORDNR { get { return FieldGetL("ORDNR"); } set { FieldPut("ORDNR", value); } }
		public string VerdeelpleinLocatie { get { return FieldGetC("VerdeelpleinLocatie"); } set { FieldPut("VerdeelpleinLocatie", value); } }
		public bool Gearchiveerd { get { return FieldGetL("Gearchiveerd"); } set { FieldPut("Gearchiveerd", value); } }
		public bool IsWeegKlant { get { return FieldGetL("IsWeegKlant"); } set { FieldPut("IsWeegKlant", value); } }
		public bool AVINKPRSINVAL { get { return FieldGetL("AVINKPRSINVAL"); } set { FieldPut("AVINKPRSINVAL", value); } }
		/// <summary>
		/// Long columns use FieldGetLI. Only this one and ONLINEREGISTRATIONID have that type here,
		/// so a value larger than int.MaxValue such as 3000000000 can be stored without truncation.
		/// </summary>
		public long FinancialBusinessUnitId { get { return FieldGetLI("FinancialBusinessUnitId"); } set { FieldPut("FinancialBusinessUnitId", value); } }
		public string TransKkAfdeling { get { return FieldGetC("TransKkAfdeling"); } set { FieldPut("TransKkAfdeling", value); } }
		public string TransKkBerc { get { return FieldGetC("TransKkBerc"); } set { FieldPut("TransKkBerc", value); } }
		public bool ExportKlaarMaken { get { return FieldGetL("ExportKlaarMaken"); } set { FieldPut("ExportKlaarMaken", value); } }
		public string VervolgTransporteur { get { return FieldGetC("VervolgTransporteur"); } set { FieldPut("VervolgTransporteur", value); } }
		/// <summary>
		/// This is a separate column from TransKkAfdeling, with its own literal. Setting one of the
		/// pair never changes the other, and the same holds for TransKkBerc and TransKkBerc2.
		/// </summary>
		public string TransKkAfdeling2 { get { return FieldGetC("TransKkAfdeling2"); } set { FieldPut("TransKkAfdeling2", value); } }
		public string TransKkBerc2 { get { return FieldGetC("TransKkBerc2"); } set { FieldPut("TransKkBerc2", value); } }
		public bool OrdernummerLaatsteVoorVertrek { get { return FieldGetL("OrdernummerLaatsteVoorVertrek"); } set { FieldPut("OrdernummerLaatsteVoorVertrek", value); } }
		public long ONLINEREGISTRATIONID { get { return FieldGetLI("ONLINEREGISTRATIONID"); } set { FieldPut("ONLINEREGISTRATIONID", value); } }
		public string HandelsEenheid { get { return FieldGetC("HandelsEenheid"); } set { FieldPut("HandelsEenheid", value); } }
		public short PackInvoiceSpecLoadCarrier { get { return FieldGetSI("PackInvoiceSpecLoadCarrier"); } set { FieldPut("PackInvoiceSpecLoadCarrier", value); } }
		public short PackInvoiceSpecLoadCarrierSep { get { return FieldGetSI("PackInvoiceSpecLoadCarrierSep"); } set { FieldPut("PackInvoiceSpecLoadCarrierSep", value); } }
		public bool BarileFactuurExportAPIActief { get { return FieldGetL("BarileFactuurExportAPIActief"); } set { FieldPut("BarileFactuurExportAPIActief", value); } }
		/// <summary>
		/// To add a column, repeat this pattern with the getter that matches its type and the same
		/// literal in both accessors. If the getter and setter literals differ, the property reads
		/// one column and writes another.
		/// </summary>
		public string AlgemeneHandlingOpmerking { get { return FieldGetC("AlgemeneHandlingOpmerking"); } set { FieldPut("AlgemeneHandlingOpmerking", value); } }
	}

} //namespace Pelvirel.Data.Tables
