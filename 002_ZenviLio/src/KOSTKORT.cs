/*
 * Describes the KOSTKORT table, whose rows are keyed by DEBNR, AFDELING and BERCOD. Each row holds
 * amounts, percentages, flags and seven BedragOpslag and seven PercentageOpslag fields. A to-many
 * relation links a row to BERFACT rows through AFDELING and BERCOD only. The _AFDELING index is
 * built on that same pair of fields. The _DEBNR index is built from trimmed and padded forms of
 * the key strings.
 */
using System;
using Pelvirel.Data.Meta;
using Expression = System.Linq.Expressions.Expression;
namespace ZenviLio;

public class KOSTKORT : Table<KOSTKORT> {
	public Relation     KostKorting;
	public FieldString  DEBNR;
	public FieldString  AFDELING;
	public FieldString  BERCOD;
	public FieldInteger CCVRAAGKK;
	public FieldDouble  BERSOM;
	public FieldDouble  BERPERC;
	public FieldInteger FUSTSTAFVK;
	public FieldInteger FUSTSTAFIK;
	public FieldBoolean VERPLICHT;
	public FieldBoolean STAFVERZ;
	public FieldBoolean NOBER;
	public FieldBoolean VERKNOCALC;
	public FieldDouble  BedragOpslagMaandag;
	public FieldDouble  BedragOpslagDinsdag;
	public FieldDouble  BedragOpslagWoensdag;
	public FieldDouble  BedragOpslagDonderdag;
	public FieldDouble  BedragOpslagVrijdag;
	public FieldDouble  BedragOpslagZaterdag;
	public FieldDouble  BedragOpslagZondag;
	public FieldDouble  PercentageOpslagMaandag;
	public FieldDouble  PercentageOpslagDinsdag;
	public FieldDouble  PercentageOpslagWoensdag;
	public FieldDouble  PercentageOpslagDonderdag;
	public FieldDouble  PercentageOpslagVrijdag;
	public FieldDouble  PercentageOpslagZaterdag;
	public FieldDouble  PercentageOpslagZondag;
	public FieldDouble  PrijsPerFust;
	public FieldString  BERTXT;
	public FieldString  AparteFactuurDebiteur;
	public FieldBoolean AparteFactuurNegatief;
	public IndexBTree   _DEBNR;
	public IndexBTree   _AFDELING;

	public KOSTKORT() => Name = "KOSTKORT";

	/// <summary>
	/// Returns all three identity fields, in this order. This is the same order the _DEBNR index
	/// uses.
	/// </summary>
	public override Field[] GetPrimaryKey() => [DEBNR, AFDELING, BERCOD];

	public override void InitRelations() {
		// DEBNR is not among the keys. As a result, KOSTKORT rows that share AFDELING and BERCOD
		// but differ in DEBNR all relate to the same set of BERFACT rows.
		KostKorting = RelationToMany<BERFACT>("KostKorting", null)
		    .WithSourceKeys(AFDELING, BERCOD)
		    .WithTargetKeys(a=>a.AFDELING, a=>a.BERCOD);
	}

	public override void InitFields() {
		DEBNR = String("DEBNR", 6, Ident:true, Req:true);
		AFDELING = String("AFDELING", 1, Ident:true, Req:true);
		BERCOD = String("BERCOD", 6, Ident:true, Req:true);
		CCVRAAGKK = Integer("CCVRAAGKK");
		BERSOM = Double("BERSOM", 2);
		// BERPERC passes 3 where BERSOM passes 2. The seven PercentageOpslag fields likewise pass
		// 3, while the seven BedragOpslag fields and PrijsPerFust pass 2.
		BERPERC = Double("BERPERC", 3);
		FUSTSTAFVK = Integer("FUSTSTAFVK");
		FUSTSTAFIK = Integer("FUSTSTAFIK");
		VERPLICHT = Boolean("VERPLICHT");
		STAFVERZ = Boolean("STAFVERZ");
		NOBER = Boolean("NOBER");
		VERKNOCALC = Boolean("VERKNOCALC");
		BedragOpslagMaandag = Double("BedragOpslagMaandag", 2);
		BedragOpslagDinsdag = Double("BedragOpslagDinsdag", 2);
		BedragOpslagWoensdag = Double("BedragOpslagWoensdag", 2);
		BedragOpslagDonderdag = Double("BedragOpslagDonderdag", 2);
		BedragOpslagVrijdag = Double("BedragOpslagVrijdag", 2);
		BedragOpslagZaterdag = Double("BedragOpslagZaterdag", 2);
		BedragOpslagZondag = Double("BedragOpslagZondag", 2);
		PercentageOpslagMaandag = Double("PercentageOpslagMaandag", 3);
		PercentageOpslagDinsdag = Double("PercentageOpslagDinsdag", 3);
		PercentageOpslagWoensdag = Double("PercentageOpslagWoensdag", 3);
		PercentageOpslagDonderdag = Double("PercentageOpslagDonderdag", 3);
		PercentageOpslagVrijdag = Double("PercentageOpslagVrijdag", 3);
		PercentageOpslagZaterdag = Double("PercentageOpslagZaterdag", 3);
		PercentageOpslagZondag = Double("PercentageOpslagZondag", 3);
		PrijsPerFust = Double("PrijsPerFust", 2);
		BERTXT = String("BERTXT", 50);
		// AparteFactuurDebiteur is the only String field in this class declared without a second
		// argument.
		AparteFactuurDebiteur = String("AparteFactuurDebiteur");
		AparteFactuurNegatief = Boolean("AparteFactuurNegatief");
	}

	public override void InitIndexes() {
		// Applies TRIM and then PADL with 6 to DEBNR and BERCOD, using the same 6 they pass in
		// InitFields. AFDELING is used as stored. The key therefore comes from the processed
		// strings rather than the raw column values.
		_DEBNR = Index("DEBNR").@_(r => PADL(TRIM(DEBNR[r]), 6)).@_(AFDELING).@_(r => PADL(TRIM(BERCOD[r]), 6));
		// Covers AFDELING then BERCOD, the same pair the KostKorting relation uses as source keys.
		_AFDELING = Index("AFDELING").@_(AFDELING).@_(BERCOD);
	}
}
