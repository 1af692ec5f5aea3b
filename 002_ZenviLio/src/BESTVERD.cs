/*
 * Declares the BESTVERD table to the Pelvirel data layer as one class: its column objects, primary
 * key, relations to other table classes and IndexBTree indexes. The constructor sets table-level
 * options. InitFields creates one field object per column from a column name and size arguments.
 * InitRelations links columns of this table to other table classes, and InitIndexes builds each
 * index from those field objects or from lambdas that read them per row. Only InitFields assigns
 * the field members, and InitRelations, InitIndexes and GetPrimaryKey all pass those members on,
 * so InitFields has to have run first or they pass null.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

#pragma warning disable 1591

namespace ZenviLio
{
	/// <summary>
	/// Derives from Table&lt;BESTVERD&gt;, naming itself as the type argument. BESTVERD is also the
	/// target type of its own BoeketOnderdelen relation, so that relation joins rows of this table
	/// to other rows of the same table.
	/// </summary>
	public class BESTVERD : Pelvirel.Data.Meta.Table<BESTVERD>
	{
		/// <summary>
		/// Sets only table-level settings; the constructor body assigns no field, relation or index
		/// member.
		/// </summary>
		public BESTVERD()
		{
			Name = "BESTVERD";
			// The third argument is filter text that compares regdat, the REGDAT column written in
			// lower case, with a {0} placeholder. Because it is a plain string, renaming REGDAT in
			// InitFields leaves this text on the old name.
			SetExportDebug(false, 30, "regdat >= {0}");
			AddVersion();
			// HasChildTables is switched on for this table. Of the relations built in
			// InitRelations, BoeketOnderdelen, KarLaagProducten and VoorraadPartijen are the ones
			// declared with RelationToMany.
			HasChildTables = true;
		}

		/// <summary>
		/// Builds a new one-element array holding BESTID on each call, so the key is that single
		/// column, and a caller that changes the returned array does not affect later calls. BESTID
		/// is also the only field created with a third argument in InitFields, and _BESTID indexes
		/// it in string form.
		/// </summary>
		public override Field[] GetPrimaryKey()
		{
			return new Field[] { BESTID };
		}
		
		/// <summary>
		/// Relation members, each assigned once in InitRelations. Each names the related table
		/// class and the local columns used to reach it.
		/// </summary>
		public Relation Debiteur;
		public Relation Fust;
		public Relation Partij;
		public Relation Bestellijst;
		public Relation Bestelpartij;
		public Relation Deb2;
		public Relation AccordeerRegel;
		public Relation BoeketOnderdelen;
		public Relation HandlingRelatie;
		public Relation KarLaagProducten;
		public Relation VoorraadPartijen;
		public Relation ReservationText;
		public Relation Verschep;
		
		/// <summary>
		/// Column members, declared in the same order in which InitFields creates them. Each is
		/// built there by the factory matching its type: Long for FieldLong, String for
		/// FieldString, and so on.
		/// </summary>
		public FieldLong PARTIJNR;
		public FieldString BESTCOD;
		public FieldString BESTSUB;
		public FieldString DEBNR;
		public FieldString BESTORDNR;
		public FieldString ORDNR;
		public FieldString ARTTXT;
		public FieldInteger BOSAANTAL;
		public FieldInteger AANTAL;
		public FieldInteger CANCKOLLI;
		public FieldInteger KOLLI;
		public FieldInteger ORIGINAL;
		public FieldInteger ORIGIKOL;
		public FieldInteger INHKOLLI;
		public FieldInteger FUSTAANTAL;
		public FieldString FUSTCOD;
		public FieldDouble INKPRIJS;
		public FieldDouble EINDPRIJS;
		public FieldDouble EXPRIJS;
		public FieldDouble MARKTPRIJS;
		public FieldDouble TRANSPRIJS;
		public FieldDouble PRIJS;
		public FieldDouble MAXBTO;
		public FieldShort ARTLEN;
		public FieldShort GEWICHT;
		public FieldShort POTMAAT;
		public FieldString KWALCOD;
		public FieldBoolean LEVEREN;
		public FieldLong BARCODE;
		public FieldString VALUTA;
		public FieldDate REGDAT;
		public FieldString REGTIME;
		public FieldDate VERZDAT;
		public FieldString VERZTIME;
		public FieldString KOLLITXT;
		public FieldMemo OPMERKING;
		public FieldString HANDLING;
		public FieldString USERID;
		public FieldString KLNTBESTID;
		public FieldBoolean INETVERD;
		public FieldString CODE;
		public FieldInteger MOETAANTAL;
		public FieldInteger MOETKOLLI;
		public FieldDate ORDDAT;
		public FieldInteger STATUS;
		public FieldString LOCATIE;
		public FieldBoolean VERSTUURD;
		public FieldBoolean SENDOK;
		public FieldInteger LEVERTIJD;
		public FieldInteger INHPLAAT;
		public FieldInteger INHKAR;
		public FieldInteger INHFUST;
		public FieldString VERKCOD;
		public FieldLong EXTBESTID;
		public FieldLong COMPBESTID;
		public FieldLong BESTID;
		public FieldMemo OPMERK2;
		public FieldString FUSTDRAGER;
		public FieldString EXLEVCOD;
		public FieldString VEILGRP;
		public FieldDateTime CREATIE;
		public FieldBoolean SENDNOW;
		public FieldInteger CANCAANT;
		public FieldBoolean CALCEMFUST;
		public FieldBoolean WEBVERSTRD;
		public FieldDateTime EDILEVDAT;
		public FieldBoolean BOEKET;
		public FieldBoolean VROEGBEST;
		public FieldLong BOEKPARTNR;
		public FieldInteger ARTBARKEY;
		public FieldDate LEVERDAT;
		public FieldString CLAIMUSRID;
		public FieldBoolean BVLEVPRNT;
		public FieldBoolean OPKPAKPRNT;
		public FieldDateTime WSBESTLOCK;
		public FieldBoolean ISLEVBEST;
		public FieldBoolean FIXEDPRICE;
		public FieldString EDIWINKORD;
		public FieldString EXOMSCHR;
		public FieldLong EXBKPARTNR;
		public FieldInteger COMPKOPIE;
		public FieldDateTime AANTMOD;
		public FieldBoolean NOWSAANTST;
		public FieldString SHIPMNTNO;
		public FieldDouble MAXINK;
		public FieldDate INKOOPDAT;
		public FieldDate PRODDAT;
		public FieldShort INHBOS;
		public FieldBoolean EXPORT;
		public FieldInteger MONOBKINH;
		public FieldBoolean GEPRIJSD;
		public FieldDateTime KLAARTIME;
		public FieldString KLAARUSER;
		public FieldDateTime SEENTIME;
		public FieldString SEENUSER;
		public FieldInteger BESTELTYPE;
		public FieldString ORDERSPD;
		public FieldBoolean NOVERP;
		public FieldLong VERSCHEPID;
		public FieldLong VSINKORDID;
		public FieldDouble TARGETPRS;
		public FieldShort S1;
		public FieldShort S2;
		public FieldShort S3;
		public FieldShort S4;
		public FieldShort S5;
		public FieldShort S7;
		public FieldShort S6;
		public FieldLong BRONVERDID;
		public FieldInteger PREBOOK;
		public FieldInteger PREBOOKITM;
		public FieldBoolean WSLOCKED;
		public FieldBoolean WSBETAALD;
		public FieldDouble ORGINKPRS;
		public FieldString VOLDRAGER;
		public FieldShort EVENTCODE;
		public FieldInteger KLANTORDNR;
		public FieldMemo OPMERKING3;
		public FieldDouble BASISPRIJS;
		public FieldString PRSMODUSR;
		public FieldDateTime PRYSMODIFY;
		public FieldString REFORDNR;
		public FieldDouble IMPPRIJS;
		public FieldInteger INPAKTYPE;
		public FieldBoolean ORGLISTFIX;
		public FieldString LEVFACTNR;
		public FieldDouble BASPRIJS;
		public FieldInteger KARNUMMER;
		public FieldString BEVESTUSER;
		public FieldDateTime BEVESTTIME;
		public FieldShort VERKVCODE;
		public FieldBoolean ISVROEG;
		public FieldBoolean NOPRIJSSTK;
		public FieldDouble DAMPVERD;
		public FieldDouble DAMPPRINT;
		public FieldInteger BOSEENH;
		public FieldString ORDERREF;
		public FieldDouble KOSTPRIJS;
		public FieldString LEVSTKKORT;
		public FieldBoolean FGPRINT;
		public FieldString EANCODE;
		public FieldDouble GEBKOLOPS;
		public FieldDouble HANDPRIJS;
		public FieldDouble INVOERB;
		public FieldLong VERDEELID;
		public FieldInteger WEBSHOPID;
		public FieldDouble KLANTPRVAL;
		public FieldDouble KLPRSSTL;
		public FieldBoolean AFTUIN;
		public FieldInteger WSDIV;
		public FieldInteger WSDIVK;
		public FieldDateTime INKLPRINDT;
		public FieldLong INKLPRINID;
		public FieldString INKLPRINUS;
		public FieldDateTime AFGEWEZEN;
		public FieldInteger AFWREDEN;
		public FieldBoolean AFWVERST;
		public FieldString EXBARCODE;
		public FieldBoolean VASTHOUDEN;
		/// <summary>
		/// OorsprongsBestCod and OorsprongsBestSub, with DEBNR, make up the two conditional indexes
		/// near the end of InitIndexes; OorsprongsBestelPartijNr is in neither of them.
		/// </summary>
		public FieldString OorsprongsBestCod;
		public FieldString OorsprongsBestSub;
		public FieldLong OorsprongsBestelPartijNr;
		public FieldMemo WinkelWagenOpmerking;
		public FieldDateTime TijdTotAnnuleren;
		/// <summary>
		/// BoeketId is the target key of the BoeketOnderdelen relation and the only component of
		/// the _BoeketId index.
		/// </summary>
		public FieldLong BoeketId;
		public FieldLong CCBarcode;
		public FieldString InvOrdnr;
		public FieldInteger HerhaalId;
		public FieldBoolean IsNaarWms;
		public FieldDouble RETPRIJS;
		public FieldString SCANCODE;
		public FieldInteger VerkoperGroep;
		public FieldMemo SupplierNote;
		public FieldMemo EXFOTOURL;
		public FieldInteger DeadlineNr;
		public FieldBoolean PrijsIsIncFusthuur;
		public FieldDateTime OntvangenWms;
		public FieldDouble ConsumentenPrijs;
		public FieldBoolean WEBKLAAR;
		public FieldString RETPRSUSR;
		public FieldDateTime DeadlineTijd;
		public FieldInteger TAG;
		public FieldBoolean UitStandaardLijst;
		public FieldDouble PrijsVoorVandaag;
		public FieldDate VliegDatum;
		public FieldLong ReservationTextId;
		public FieldDate EktDatum;
		public FieldBoolean ToevoegenAanHerhaalBestellingMail;
		public FieldShort SCode1;
		public FieldShort SCode2;
		public FieldShort SCode3;
		public FieldInteger BoeketOpdrachtAantalGehad;
		public FieldLong OrgPartijNR;
		public FieldInteger MinimumAllowedAmount;
		public FieldInteger MaximumAllowedAmount;
		public FieldString LabelDescription;
		public FieldInteger BarcodeFrom;
		public FieldString AFBARCODE;
		public FieldInteger LabelWorkDoneBy;
		public FieldString OwnCode;
		public FieldString EXVERDID;
		public FieldInteger PartijMark;
		public FieldString FloridaySalesOrderId;
		public FieldBoolean PrefixOrder;
		public FieldInteger BouquetVersion;
		public FieldDate DropDate;
		public FieldDouble FloridayOrigineleInkoopPrijs;
		public FieldBoolean IsViaWijzigInkoopdatumKnopGewijzigd;
		public FieldDouble StandaardKosten;
		public FieldLong StandaardKostenPrijsLogEventId;
		public FieldDouble RetailKostPrijs;
		public FieldString LogInCustomerNo;
		public FieldDate FloridayAltOrderDate;
		public FieldDouble PrijsConfigPrijs1;
		public FieldDouble PrijsConfigPrijs2;
		public FieldDouble PrijsConfigPrijs3;
		public FieldBoolean BestelPartijComponentenAlGekopieerd;
		public FieldString TijdelijkShipmentnummer;
		public FieldInteger CompositieType;
		
		/// <summary>
		/// Index members, assigned in InitIndexes. Most are registered under their member name
		/// without the leading underscore, but _BronVerdID is registered as BRONVERDID, matching
		/// the column's casing rather than the member's.
		/// </summary>
		public IndexBTree _BESTVEIL;
		public IndexBTree _AANTAL;
		public IndexBTree _BESTID;
		public IndexBTree _ORDDAT;
		public IndexBTree _EXTBESTID;
		public IndexBTree _PARTSUB;
		public IndexBTree _ORDDAT2;
		public IndexBTree _DEBNR;
		public IndexBTree _EXTBESTLEV;
		public IndexBTree _ORDNR;
		public IndexBTree _DEBSUB;
		public IndexBTree _INETVERD;
		public IndexBTree _PARTIJNR;
		public IndexBTree _PARTIJNR2;
		public IndexBTree _EXBARCODE;
		public IndexBTree _VSINKORDID;
		public IndexBTree _DEBNR2;
		public IndexBTree _AFWREDEN;
		public IndexBTree _OorsprongsBestCod;
		public IndexBTree _OorsprongsBestCodDebnr;
		public IndexBTree _BoeketId;
		public IndexBTree _BronVerdID;
		public IndexBTree _OrgPartijNR;
		
		/// <summary>
		/// Builds each relation with RelationToOne or RelationToMany. Each call gives the target
		/// table class as the type argument, a relation name identical to the member name, and null
		/// as the second argument. WithSourceKeys lists columns of this table. WithTargetKeys,
		/// where present, picks the matching column on the target class through a lambda; relations
		/// without it name no target column here.
		/// </summary>
		public override void InitRelations()
		{
			// Debiteur and Deb2 both start from DEBNR but point at different classes, DEBITEUR and
			// DEB2. A change to DEBNR therefore reaches both lookups as well as the _PARTSUB,
			// _DEBNR, _DEBSUB, _PARTIJNR, _DEBNR2 and _OorsprongsBestCodDebnr indexes.
			Debiteur = RelationToOne<DEBITEUR>("Debiteur", null)
				.WithSourceKeys(DEBNR)
			;
			Fust = RelationToOne<FUST>("Fust", null)
				.WithSourceKeys(FUSTCOD)
			;
			// Partij and Bestelpartij are declared the same way, both RelationToOne<BESTEL> from
			// PARTIJNR. Code reaching a BESTEL row through either name goes through the same key.
			Partij = RelationToOne<BESTEL>("Partij", null)
				.WithSourceKeys(PARTIJNR)
			;
			// Bestellijst is the only relation here whose source key has two columns, BESTCOD then
			// BESTSUB. _DEBSUB and _INETVERD list the pair in the same order.
			Bestellijst = RelationToOne<BESTLIST>("Bestellijst", null)
				.WithSourceKeys(BESTCOD, BESTSUB)
			;
			Bestelpartij = RelationToOne<BESTEL>("Bestelpartij", null)
				.WithSourceKeys(PARTIJNR)
			;
			Deb2 = RelationToOne<DEB2>("Deb2", null)
				.WithSourceKeys(DEBNR)
			;
			// AccordeerRegel is declared to-one from BESTID, the column GetPrimaryKey returns, to
			// the ACCLEVBESTVERD class.
			AccordeerRegel = RelationToOne<ACCLEVBESTVERD>("AccordeerRegel", null)
				.WithSourceKeys(BESTID)
			;
			// Links a row to the other BESTVERD rows whose BoeketId equals its BESTID. For
			// example, if row A has BESTID 500 and rows B and C have BoeketId 500, A's
			// BoeketOnderdelen yields B and C.
			BoeketOnderdelen = RelationToMany<BESTVERD>("BoeketOnderdelen", null)
				.WithSourceKeys(BESTID)
				.WithTargetKeys(b => b.BoeketId)
			;
			// Matches the HANDLING column (size 5 in InitFields) to HANDLING_ on the HANDLING
			// class. In the type argument, HANDLING resolves to the class, because type-name
			// lookup ignores fields; as the WithSourceKeys argument, it is this class's field.
			HandlingRelatie = RelationToOne<HANDLING>("HandlingRelatie", null)
				.WithSourceKeys(HANDLING)
				.WithTargetKeys(b => b.HANDLING_)
			;
			// Gathers WmsKarLaagProduct rows by comparing their BestelId with this row's BESTID.
			KarLaagProducten = RelationToMany<WmsKarLaagProduct>("KarLaagProducten", null)
				.WithSourceKeys(BESTID)
				.WithTargetKeys(l => l.BestelId)
			;
			// Starts from EXTBESTID rather than BESTID and matches it against
			// PARTIJ.ExternBestellingId. EXTBESTID also leads the _EXTBESTID and _EXTBESTLEV
			// indexes, in string form.
			VoorraadPartijen = RelationToMany<PARTIJ>("VoorraadPartijen", null)
				.WithSourceKeys(EXTBESTID)
				.WithTargetKeys(e => e.ExternBestellingId)
			;
			// The member, the target class and the relation name are all ReservationText, while
			// the source column is ReservationTextId. Inside the type argument the name resolves
			// to the class, as it does with HANDLING.
			ReservationText = RelationToOne<ReservationText>("ReservationText", null)
				.WithSourceKeys(ReservationTextId)
			;
			// Verschep is to-one from VERSCHEPID to VERSCHEP. VSINKORDID is a separate Long
			// column, indexed in _VSINKORDID together with PARTIJNR.
			Verschep = RelationToOne<VERSCHEP>("Verschep", null)
				.WithSourceKeys(VERSCHEPID)
			;
		}

		/// <summary>
		/// Each call names its column with the same text as the member it is stored in. String
		/// calls pass a size, Double calls a small number, and Integer and Long calls mostly null.
		/// Short, Date, DateTime and Memo calls pass only the name, and Boolean calls do too except
		/// one.
		/// </summary>
		public override void InitFields()
		{
            // PARTIJNR is a Long column. BESTCOD, BESTSUB and DEBNR each get size 6, which is also
            // the width PADL is given for DEBNR in the indexes.
            PARTIJNR                                         = Long("PARTIJNR", null);
            BESTCOD                                          = String("BESTCOD", 6);
            BESTSUB                                          = String("BESTSUB", 6);
            DEBNR                                            = String("DEBNR", 6);
            BESTORDNR                                        = String("BESTORDNR", 30);
            ORDNR                                            = String("ORDNR", 10);
            ARTTXT                                           = String("ARTTXT", 50);
            BOSAANTAL                                        = Integer("BOSAANTAL", null);
            // AANTAL, KOLLI, ORIGINAL and ORIGIKOL pass 0 where most Integer columns pass null;
            // WSDIV, WSDIVK and AFWREDEN also pass 0. The first four are the columns the _AANTAL
            // index reads through row lambdas.
            AANTAL                                           = Integer("AANTAL", 0);
            CANCKOLLI                                        = Integer("CANCKOLLI", null);
            KOLLI                                            = Integer("KOLLI", 0);
            ORIGINAL                                         = Integer("ORIGINAL", 0);
            ORIGIKOL                                         = Integer("ORIGIKOL", 0);
            INHKOLLI                                         = Integer("INHKOLLI", null);
            FUSTAANTAL                                       = Integer("FUSTAANTAL", null);
            FUSTCOD                                          = String("FUSTCOD", 6);
            // Most Double columns pass 2. EINDPRIJS, StandaardKosten and the three
            // PrijsConfigPrijs columns pass 5, and KLPRSSTL and PrijsVoorVandaag pass 3.
            INKPRIJS                                         = Double("INKPRIJS", 2);
            EINDPRIJS                                        = Double("EINDPRIJS", 5);
            EXPRIJS                                          = Double("EXPRIJS", 2);
            MARKTPRIJS                                       = Double("MARKTPRIJS", 2);
            TRANSPRIJS                                       = Double("TRANSPRIJS", 2);
            PRIJS                                            = Double("PRIJS", 2);
            MAXBTO                                           = Double("MAXBTO", 2);
            ARTLEN                                           = Short("ARTLEN");
            GEWICHT                                          = Short("GEWICHT");
            POTMAAT                                          = Short("POTMAAT");
            KWALCOD                                          = String("KWALCOD", 6);
            LEVEREN                                          = Boolean("LEVEREN");
            BARCODE                                          = Long("BARCODE", null);
            VALUTA                                           = String("VALUTA", 6);
            // REGDAT is a Date column while REGTIME is a String of size 8, and VERZDAT with
            // VERZTIME follows the same pairing. REGDAT is the column named in lower case in the
            // constructor's filter text.
            REGDAT                                           = Date("REGDAT");
            REGTIME                                          = String("REGTIME", 8);
            VERZDAT                                          = Date("VERZDAT");
            VERZTIME                                         = String("VERZTIME", 8);
            KOLLITXT                                         = String("KOLLITXT", 20);
            OPMERKING                                        = Memo("OPMERKING");
            HANDLING                                         = String("HANDLING", 5);
            USERID                                           = String("USERID", 8);
            KLNTBESTID                                       = String("KLNTBESTID", 20);
            INETVERD                                         = Boolean("INETVERD");
            CODE                                             = String("CODE", 10);
            MOETAANTAL                                       = Integer("MOETAANTAL", null);
            MOETKOLLI                                        = Integer("MOETKOLLI", null);
            ORDDAT                                           = Date("ORDDAT");
            STATUS                                           = Integer("STATUS", null);
            // LOCATIE is the only column whose size comes from GlobalSettings.LocatieLengte rather
            // than a literal, so its size is whatever that member yields when InitFields runs.
            LOCATIE 	                                     = String("LOCATIE", GlobalSettings.LocatieLengte);
            VERSTUURD                                        = Boolean("VERSTUURD");
            SENDOK                                           = Boolean("SENDOK");
            LEVERTIJD                                        = Integer("LEVERTIJD", null);
            INHPLAAT                                         = Integer("INHPLAAT", null);
            INHKAR                                           = Integer("INHKAR", null);
            INHFUST                                          = Integer("INHFUST", null);
            VERKCOD                                          = String("VERKCOD", 6);
            EXTBESTID                                        = Long("EXTBESTID", null);
            COMPBESTID                                       = Long("COMPBESTID", null);
            // BESTID is the only column created with a third argument, 27, after its name and
            // null. It is the column GetPrimaryKey returns.
            BESTID                                           = Long("BESTID", null, 27);
            OPMERK2                                          = Memo("OPMERK2");
            FUSTDRAGER                                       = String("FUSTDRAGER", 6);
            EXLEVCOD                                         = String("EXLEVCOD", 6);
            VEILGRP                                          = String("VEILGRP", 4);
            CREATIE                                          = DateTime("CREATIE");
            SENDNOW                                          = Boolean("SENDNOW");
            CANCAANT                                         = Integer("CANCAANT", null);
            CALCEMFUST                                       = Boolean("CALCEMFUST");
            WEBVERSTRD                                       = Boolean("WEBVERSTRD");
            EDILEVDAT                                        = DateTime("EDILEVDAT");
            BOEKET                                           = Boolean("BOEKET");
            VROEGBEST                                        = Boolean("VROEGBEST");
            BOEKPARTNR                                       = Long("BOEKPARTNR", null);
            ARTBARKEY                                        = Integer("ARTBARKEY", null);
            LEVERDAT                                         = Date("LEVERDAT");
            CLAIMUSRID 	                                     = String("CLAIMUSRID", 8);
            BVLEVPRNT                                        = Boolean("BVLEVPRNT");
            OPKPAKPRNT                                       = Boolean("OPKPAKPRNT");
            WSBESTLOCK                                       = DateTime("WSBESTLOCK");
            ISLEVBEST 	                                     = Boolean("ISLEVBEST");
            FIXEDPRICE 	                                     = Boolean("FIXEDPRICE");
            EDIWINKORD                                       = String("EDIWINKORD", 12);
            EXOMSCHR                                         = String("EXOMSCHR", 50);
            EXBKPARTNR                                       = Long("EXBKPARTNR", null);
            COMPKOPIE                                        = Integer("COMPKOPIE", null);
            AANTMOD                                          = DateTime("AANTMOD");
            NOWSAANTST                                       = Boolean("NOWSAANTST");
            SHIPMNTNO 	                                     = String("SHIPMNTNO", 20);
            MAXINK                                           = Double("MAXINK", 2);
            INKOOPDAT 	                                     = Date("INKOOPDAT");
            PRODDAT 	                                     = Date("PRODDAT");
            INHBOS 	                                         = Short("INHBOS");
            EXPORT                                           = Boolean("EXPORT");
            MONOBKINH                                        = Integer("MONOBKINH", null);
            GEPRIJSD                                         = Boolean("GEPRIJSD");
            KLAARTIME                                        = DateTime("KLAARTIME");
            KLAARUSER 	                                     = String("KLAARUSER", 8);
            SEENTIME                                         = DateTime("SEENTIME");
            SEENUSER 	                                     = String("SEENUSER", 8);
            BESTELTYPE                                       = Integer("BESTELTYPE", null);
            ORDERSPD                                         = String("ORDERSPD", 10);
            NOVERP                                           = Boolean("NOVERP");
            VERSCHEPID                                       = Long("VERSCHEPID", null);
            VSINKORDID                                       = Long("VSINKORDID", null);
            TARGETPRS                                        = Double("TARGETPRS", 2);
            S1                                               = Short("S1");
            S2                                               = Short("S2");
            S3                                               = Short("S3");
            S4                                               = Short("S4");
            S5                                               = Short("S5");
            S7                                               = Short("S7");
            S6                                               = Short("S6");
            BRONVERDID                                       = Long("BRONVERDID", null);
            PREBOOK                                          = Integer("PREBOOK", null);
            PREBOOKITM                                       = Integer("PREBOOKITM", null);
            WSLOCKED                                         = Boolean("WSLOCKED");
            WSBETAALD 	                                     = Boolean("WSBETAALD");
            ORGINKPRS                                        = Double("ORGINKPRS", 2);
            VOLDRAGER                                        = String("VOLDRAGER", 6);
            EVENTCODE                                        = Short("EVENTCODE");
            KLANTORDNR                                       = Integer("KLANTORDNR", null);
            OPMERKING3                                       = Memo("OPMERKING3");
            BASISPRIJS                                       = Double("BASISPRIJS", 2);
            PRSMODUSR                                        = String("PRSMODUSR", 8);
            PRYSMODIFY                                       = DateTime("PRYSMODIFY");
            REFORDNR 	                                     = String("REFORDNR", 30);
            IMPPRIJS                                         = Double("IMPPRIJS", 2);
            INPAKTYPE                                        = Integer("INPAKTYPE", null);
            ORGLISTFIX 	                                     = Boolean("ORGLISTFIX");
            LEVFACTNR 	                                     = String("LEVFACTNR", 20);
            BASPRIJS                                         = Double("BASPRIJS", 2);
            KARNUMMER                                        = Integer("KARNUMMER", null);
            BEVESTUSER 	                                     = String("BEVESTUSER", 8);
            BEVESTTIME                                       = DateTime("BEVESTTIME");
            VERKVCODE 	                                     = Short("VERKVCODE");
            ISVROEG 	                                     = Boolean("ISVROEG");
            NOPRIJSSTK                                       = Boolean("NOPRIJSSTK");
            DAMPVERD                                         = Double("DAMPVERD", 2);
            DAMPPRINT                                        = Double("DAMPPRINT", 2);
            BOSEENH 	                                     = Integer("BOSEENH", null);
            ORDERREF 	                                     = String("ORDERREF", 20);
            KOSTPRIJS                                        = Double("KOSTPRIJS", 2);
            LEVSTKKORT                                       = String("LEVSTKKORT", 10);
            FGPRINT                                          = Boolean("FGPRINT");
            EANCODE                                          = String("EANCODE", 20);
            GEBKOLOPS                                        = Double("GEBKOLOPS", 2);
            HANDPRIJS                                        = Double("HANDPRIJS", 2);
            INVOERB                                          = Double("INVOERB", 2);
            VERDEELID                                        = Long("VERDEELID", null);
            WEBSHOPID                                        = Integer("WEBSHOPID", null);
            KLANTPRVAL                                       = Double("KLANTPRVAL", 2);
            KLPRSSTL                                         = Double("KLPRSSTL", 3);
            AFTUIN 	                                         = Boolean("AFTUIN");
            WSDIV                                            = Integer("WSDIV", 0);
            WSDIVK                                           = Integer("WSDIVK", 0);
            INKLPRINDT                                       = DateTime("INKLPRINDT");
            INKLPRINID                                       = Long("INKLPRINID", null);
            INKLPRINUS 	                                     = String("INKLPRINUS", 8);
            AFGEWEZEN                                        = DateTime("AFGEWEZEN");
            AFWREDEN                                         = Integer("AFWREDEN", 0);
            // AFWVERST is the only Boolean column given a second argument, false; every other
            // Boolean call passes only the name.
            AFWVERST                                         = Boolean("AFWVERST", false);
            // EXBARCODE gets size 30, the same count as the spaces in the literal tested by the
            // _EXBARCODE condition. If this size changes, that literal no longer has the field's
            // length.
            EXBARCODE 	                                     = String("EXBARCODE", 30);
            VASTHOUDEN                                       = Boolean("VASTHOUDEN");
            // OorsprongsBestCod gets size 6, the same count as the spaces in the literal tested by
            // both _OorsprongsBestCod and _OorsprongsBestCodDebnr.
            OorsprongsBestCod                                = String("OorsprongsBestCod", 6);
            OorsprongsBestSub                                = String("OorsprongsBestSub", 6);
            OorsprongsBestelPartijNr                         = Long("OorsprongsBestelPartijNr", null);
            WinkelWagenOpmerking                             = Memo("WinkelWagenOpmerking");
            TijdTotAnnuleren                                 = DateTime("TijdTotAnnuleren");
            BoeketId                                         = Long("BoeketId", null);
            CCBarcode                                        = Long("CCBarcode", null);
            InvOrdnr 	                                     = String("InvOrdnr", 20);
            HerhaalId                                        = Integer("HerhaalId", null);
            IsNaarWms                                        = Boolean("IsNaarWms");
            RETPRIJS                                         = Double("RETPRIJS", 2);
            SCANCODE 	                                     = String("SCANCODE", 25);
            VerkoperGroep                                    = Integer("VerkoperGroep", null);
            SupplierNote 	                                 = Memo("SupplierNote");
            EXFOTOURL 	                                     = Memo("EXFOTOURL");
            DeadlineNr                                       = Integer("DeadlineNr", null);
            PrijsIsIncFusthuur                               = Boolean("PrijsIsIncFusthuur");
            OntvangenWms                                     = DateTime("OntvangenWms");
            ConsumentenPrijs                                 = Double("ConsumentenPrijs", 2);
            WEBKLAAR 	                                     = Boolean("WEBKLAAR");
            RETPRSUSR 	                                     = String("RETPRSUSR", 8);
            DeadlineTijd                                     = DateTime("DeadlineTijd");
            TAG                                              = Integer("TAG", null);
            UitStandaardLijst                                = Boolean("UitStandaardLijst");
            PrijsVoorVandaag                                 = Double("PrijsVoorVandaag", 3);
            VliegDatum 	                                     = Date("VliegDatum");
            ReservationTextId                                = Long("ReservationTextId", null);
            EktDatum 	                                     = Date("EktDatum");
            ToevoegenAanHerhaalBestellingMail                = Boolean("ToevoegenAanHerhaalBestellingMail");
            SCode1                                           = Short("SCode1");
            SCode2                                           = Short("SCode2");
            SCode3                                           = Short("SCode3");
            BoeketOpdrachtAantalGehad                        = Integer("BoeketOpdrachtAantalGehad", null);
            // OrgPartijNR is a Long column like PARTIJNR. It leads _OrgPartijNR, which has the
            // same layout as _ORDDAT with OrgPartijNR in place of PARTIJNR.
            OrgPartijNR                                      = Long("OrgPartijNR", null);
            MinimumAllowedAmount                             = Integer("MinimumAllowedAmount", null);
            MaximumAllowedAmount                             = Integer("MaximumAllowedAmount", null);
            LabelDescription                                 = String("LabelDescription", 50);
            BarcodeFrom                                      = Integer("BarcodeFrom", null);
            AFBARCODE 	                                     = String("AFBARCODE", 50);
            LabelWorkDoneBy                                  = Integer("LabelWorkDoneBy", null);
            OwnCode  	                                     = String("OwnCode", 50);
            EXVERDID 	                                     = String("EXVERDID", 50);
            PartijMark                                       = Integer("PartijMark", null);
            FloridaySalesOrderId                             = String("FloridaySalesOrderId", 36);
            PrefixOrder                                      = Boolean("PrefixOrder");
            BouquetVersion                                   = Integer("BouquetVersion", null);
            DropDate                                         = Date("DropDate");
            FloridayOrigineleInkoopPrijs                     = Double("FloridayOrigineleInkoopPrijs", 2);
            IsViaWijzigInkoopdatumKnopGewijzigd              = Boolean("IsViaWijzigInkoopdatumKnopGewijzigd");
            StandaardKosten                                  = Double("StandaardKosten", 5);
            StandaardKostenPrijsLogEventId                   = Long("StandaardKostenPrijsLogEventId", null);
            RetailKostPrijs                                  = Double("RetailKostPrijs", 2);
            LogInCustomerNo                                  = String("LogInCustomerNo", 6);
            FloridayAltOrderDate                             = Date("FloridayAltOrderDate");
            PrijsConfigPrijs1                                = Double("PrijsConfigPrijs1", 5);
            PrijsConfigPrijs2                                = Double("PrijsConfigPrijs2", 5);
            PrijsConfigPrijs3                                = Double("PrijsConfigPrijs3", 5);
            BestelPartijComponentenAlGekopieerd              = Boolean("BestelPartijComponentenAlGekopieerd");
            TijdelijkShipmentnummer                          = String("TijdelijkShipmentnummer", 20);
			CompositieType                                   = Integer("CompositieType", null);
		}

		/// <summary>
		/// Creates each index with Index(name, direction, false) followed by a chain of _ calls.
		/// Each call is given either a field member and a direction, or a lambda over a row r with
		/// a DbFieldType, -1 and a direction. The lambdas read values through FIELD[r] and pass
		/// them through STR, PADL, TRIM, UPPER or DTOS. Three indexes put a Condition call before
		/// their first _ call, and every Index call here passes false as its third argument.
		/// </summary>
		public override void InitIndexes()
		{
			// BESTCOD then VEILGRP, both as plain fields; VEILGRP has size 4 in InitFields.
			_BESTVEIL                           = Index("BESTVEIL", Pelvirel.Data.Meta.Direction.Ascending, false).
                                                      _(BESTCOD, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(VEILGRP, Pelvirel.Data.Meta.Direction.Ascending);
			// Leads with PARTIJNR and BESTSUB ascending. It then gives AANTAL, KOLLI, ORIGINAL and
			// ORIGIKOL as Integer lambdas marked Descending, the only components in this method
			// with that direction.
			_AANTAL                             = Index("AANTAL", Pelvirel.Data.Meta.Direction.Ascending, false).
                                                      _(PARTIJNR, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(BESTSUB, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(r => AANTAL[r], DbFieldType.Integer, -1, Direction.Descending).
                                                      _(r => KOLLI[r], DbFieldType.Integer, -1, Direction.Descending).
                                                      _(r => ORIGINAL[r], DbFieldType.Integer, -1, Direction.Descending).
                                                      _(r => ORIGIKOL[r], DbFieldType.Integer, -1, Direction.Descending);
			// The component is the text STR(BESTID[r], 12), typed as DbFieldType.String, rather
			// than the Long field itself. _EXTBESTID, _PARTSUB, _PARTIJNR and _EXTBESTLEV apply
			// the same STR with 12 to their first column.
			_BESTID                             = Index("BESTID", Direction.Ascending, false).
                                                      _(r => STR(BESTID[r], 12), DbFieldType.String, -1, Direction.Ascending);
			// PARTIJNR, BESTSUB and ORDDAT as plain fields. _ORDDAT2 is the same without BESTSUB,
			// and _OrgPartijNR is the same with OrgPartijNR leading.
			_ORDDAT                             = Index("ORDDAT", Direction.Ascending, false).
                                                      _(PARTIJNR, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(BESTSUB, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(ORDDAT, Pelvirel.Data.Meta.Direction.Ascending);
			// The string form of EXTBESTID alone; _EXTBESTLEV starts with this same component and
			// adds EXLEVCOD, a plain field of size 6.
			_EXTBESTID                          = Index("EXTBESTID", Direction.Ascending, false).
                                                      _(r => STR(EXTBESTID[r], 12), DbFieldType.String, -1, Direction.Ascending);
			// Mixes lambdas and plain fields: STR of PARTIJNR with 12, then BESTSUB, then DEBNR
			// passed through TRIM and then PADL with 6, then ORDNR, then DTOS of ORDDAT typed as
			// DbFieldType.Date. _PARTIJNR has the same five components but places BESTSUB after
			// ORDNR.
			_PARTSUB                            = Index("PARTSUB", Direction.Ascending, false).
                                                      _(r => STR(PARTIJNR[r], 12), DbFieldType.String, -1, Direction.Ascending).
                                                      _(BESTSUB, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(r => PADL(TRIM(DEBNR[r]), 6), DbFieldType.String, -1, Direction.Ascending).
                                                      _(ORDNR, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(r => DTOS(ORDDAT[r]), DbFieldType.Date, -1, Direction.Ascending);
			// Uses the plain PARTIJNR field, not the STR text form that _PARTSUB and _PARTIJNR
			// use, followed by plain ORDDAT.
			_ORDDAT2                            = Index("ORDDAT2", Direction.Ascending, false).
                                                      _(PARTIJNR, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(ORDDAT, Pelvirel.Data.Meta.Direction.Ascending);
			// Leads with BESTCOD rather than DEBNR, then DEBNR through TRIM and PADL, ORDNR, and
			// ARTTXT through UPPER. The plain DEBNR field on its own is the single component of
			// _DEBNR2.
			_DEBNR                              = Index("DEBNR", Direction.Ascending, false).
                                                      _(BESTCOD, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(r => PADL(TRIM(DEBNR[r]), 6), DbFieldType.String, -1, Direction.Ascending).
                                                      _(ORDNR, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(r => UPPER(ARTTXT[r]), DbFieldType.String, -1, Direction.Ascending);
			_EXTBESTLEV                         = Index("EXTBESTLEV", Direction.Ascending, false).
                                                      _(r => STR(EXTBESTID[r], 12), DbFieldType.String, -1, Direction.Ascending).
                                                      _(EXLEVCOD, Pelvirel.Data.Meta.Direction.Ascending);
			// ORDNR alone, a column of size 10. ORDNR also follows DEBNR in _PARTSUB, _DEBNR,
			// _DEBSUB and _PARTIJNR.
			_ORDNR                              = Index("ORDNR", Direction.Ascending, false).
                                                      _(ORDNR, Pelvirel.Data.Meta.Direction.Ascending);
			// Differs from _DEBNR only by BESTSUB in second place; the remaining four components
			// are the same and in the same order.
			_DEBSUB                             = Index("DEBSUB", Direction.Ascending, false).
                                                      _(BESTCOD, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(BESTSUB, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(r => PADL(TRIM(DEBNR[r]), 6), DbFieldType.String, -1, Direction.Ascending).
                                                      _(ORDNR, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(r => UPPER(ARTTXT[r]), DbFieldType.String, -1, Direction.Ascending);
			// BESTCOD, BESTSUB and the Boolean INETVERD, all as plain fields.
			_INETVERD                           = Index("INETVERD", Direction.Ascending, false).
                                                      _(BESTCOD, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(BESTSUB, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(INETVERD, Pelvirel.Data.Meta.Direction.Ascending);
			// Same components as _PARTSUB, but the order here is PARTIJNR text, padded DEBNR,
			// ORDNR, BESTSUB, then DTOS of ORDDAT.
			_PARTIJNR                           = Index("PARTIJNR", Direction.Ascending, false).
                                                      _(r => STR(PARTIJNR[r], 12), DbFieldType.String, -1, Direction.Ascending).
                                                      _(r => PADL(TRIM(DEBNR[r]), 6), DbFieldType.String, -1, Direction.Ascending).
                                                      _(ORDNR, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(BESTSUB, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(r => DTOS(ORDDAT[r]), DbFieldType.Date, -1, Direction.Ascending);
			// Plain PARTIJNR alone, the column that the Partij and Bestelpartij relations use as
			// their source key.
			_PARTIJNR2                          = Index("PARTIJNR2", Direction.Ascending, false).
                                                      _(PARTIJNR, Pelvirel.Data.Meta.Direction.Ascending);
			// VSINKORDID then PARTIJNR, both as plain fields.
			_VSINKORDID                         = Index("VSINKORDID", Direction.Ascending, false).
                                                      _(VSINKORDID, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(PARTIJNR, Pelvirel.Data.Meta.Direction.Ascending);
			// Plain DEBNR without TRIM or PADL, unlike the DEBNR components in _PARTSUB, _DEBNR,
			// _DEBSUB and _PARTIJNR.
			_DEBNR2                             = Index("DEBNR2", Direction.Ascending, false).
                                                      _(DEBNR, Pelvirel.Data.Meta.Direction.Ascending);
			// AFWREDEN alone, an Integer column created with 0 as its second argument in
			// InitFields.
			_AFWREDEN                           = Index("AFWREDEN", Direction.Ascending, false).
                                                      _(AFWREDEN, Pelvirel.Data.Meta.Direction.Ascending);
			// The predicate given to Condition is false exactly when EXBARCODE[r] equals a string
			// of 30 spaces, the size EXBARCODE is given in InitFields; any other value makes it
			// true. The single component is EXBARCODE as a plain field.
			_EXBARCODE                          = Index("EXBARCODE", Direction.Ascending, false).
			         Condition(r => EXBARCODE[r] != "                              ").
                                                      _(EXBARCODE, Pelvirel.Data.Meta.Direction.Ascending);
			// Condition tests OorsprongsBestCod against a six-space string, matching its size of
			// 6. The components are OorsprongsBestCod then OorsprongsBestSub.
			_OorsprongsBestCod                  = Index("OorsprongsBestCod", Direction.Ascending, false).
			         Condition(r => OorsprongsBestCod[r] != "      ").
                                                      _(OorsprongsBestCod, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(OorsprongsBestSub, Pelvirel.Data.Meta.Direction.Ascending);
			// Repeats the condition and both components of _OorsprongsBestCod and adds plain
			// DEBNR. A change to that condition has to be made in both indexes to keep them alike.
			_OorsprongsBestCodDebnr             = Index("OorsprongsBestCodDebnr", Direction.Ascending, false).
			         Condition(r => OorsprongsBestCod[r] != "      ").
                                                      _(OorsprongsBestCod, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(OorsprongsBestSub, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(DEBNR, Pelvirel.Data.Meta.Direction.Ascending);
			// Plain BoeketId alone, the column that the BoeketOnderdelen relation matches against
			// a row's BESTID.
			_BoeketId                           = Index("BoeketId", Direction.Ascending, false).
                                                      _(BoeketId, Pelvirel.Data.Meta.Direction.Ascending);
			// The member is _BronVerdID, but the index name and its single component both use the
			// column spelling BRONVERDID.
			_BronVerdID                         = Index("BRONVERDID", Direction.Ascending, false).
                                                      _(BRONVERDID, Pelvirel.Data.Meta.Direction.Ascending);
			// OrgPartijNR, BESTSUB and ORDDAT as plain fields, the layout of _ORDDAT with
			// OrgPartijNR as the leading column.
			_OrgPartijNR                        = Index("OrgPartijNR", Direction.Ascending, false).
                                                      _(OrgPartijNR, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(BESTSUB, Pelvirel.Data.Meta.Direction.Ascending).
                                                      _(ORDDAT, Pelvirel.Data.Meta.Direction.Ascending);
		}
	}
}
