/*
 * Defines the schema of the HPARTIJ table for the Pelvirel.Data.Meta layer. The fields of this
 * class hold column, relation and index descriptors, not row values. The constructor sets the
 * table name, adds a version and sets export-debug options. Three overrides then build the
 * descriptors: InitFields creates one descriptor per column, InitRelations links columns to keys
 * of other tables, and InitIndexes defines B-tree indexes over the columns. Relations and indexes
 * are built from the field objects that InitFields assigns, so those fields must exist before the
 * other two methods use them. Row values are read by indexing a field with a row, as in
 * PARTIJDAT[r] inside the index lambdas.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	/// <summary>
	/// Every descriptor field stays null until the matching Init override assigns it, so code that
	/// reads a descriptor before initialisation gets null.
	/// </summary>
	public class HPARTIJ : Pelvirel.Data.Meta.Table<HPARTIJ>
	{
		/// <summary>
		/// Passed as the second String argument for both EFACTBARC and EKTFILENAME, in the position
		/// where other string columns pass a literal such as 6 or 20. Changing it therefore changes
		/// both columns together.
		/// </summary>
		public const int EFACTBARCLength = 100;

		/// <summary>
		/// Relation descriptors, all assigned in InitRelations. The ones declared without public
		/// are private fields, so they are reachable only inside this class even though they are
		/// built alongside the public ones.
		/// </summary>
		public Pelvirel.Data.Meta.Relation Leverancier;
		public Pelvirel.Data.Meta.Relation LeverancierGroepKoppel;
		public Pelvirel.Data.Meta.Relation HPartijKeuring;
		public Pelvirel.Data.Meta.Relation KwekerRelatie;

		/// <summary>
		/// The Obsolete attribute makes every use raise a compiler warning. Its message points to
		/// Partijen, which maps the same VPARTIJNR key to PARTIJ as a to-many relation instead of a
		/// to-one relation.
		/// </summary>
		[Obsolete("Deze is fout gebruik Partijen")]
		public Pelvirel.Data.Meta.Relation Partij;
		Pelvirel.Data.Meta.Relation Partijen;
		Pelvirel.Data.Meta.Relation Verdelingen;
		Pelvirel.Data.Meta.Relation Orderregels;
		Pelvirel.Data.Meta.Relation HOrderregels;
		Pelvirel.Data.Meta.Relation PrognoseData;
		Pelvirel.Data.Meta.Relation BetaalLog;
		/// <summary>
		/// Registered under the name "ARTIKEL" rather than the field name, so any lookup by
		/// relation name must use that string.
		/// </summary>
		public Pelvirel.Data.Meta.Relation Artikel;
		Pelvirel.Data.Meta.Relation Fust;
		Pelvirel.Data.Meta.Relation BoxPartijen;
		Pelvirel.Data.Meta.Relation Pickorders;
		Pelvirel.Data.Meta.Relation EFactuurRelatieRegels;
		Pelvirel.Data.Meta.Relation HPartijSubs;
		Pelvirel.Data.Meta.Relation BoxVerdelingen;
		/// <summary>
		/// These two follow link columns of this row: GekoppeldePartij goes to PARTIJ by PARTIJNR,
		/// and GekoppeldeHPartij goes back into HPARTIJ by VPARTIJNR.
		/// </summary>
		public Pelvirel.Data.Meta.Relation GekoppeldePartij;
		public Pelvirel.Data.Meta.Relation GekoppeldeHPartij;
		public Pelvirel.Data.Meta.Relation VPartij;
		public Pelvirel.Data.Meta.Relation CreditInvoice;
		/// <summary>
		/// Points at LEVER through LEVCOD, as Leverancier does, but names the target key
		/// explicitly.
		/// </summary>
		public Pelvirel.Data.Meta.Relation Supplier;

		/// <summary>
		/// Column descriptors. Each type matches the factory call in InitFields (String gives
		/// FieldString, Long gives FieldLong, and so on), and changing a declared type without
		/// changing its factory call will not compile.
		/// </summary>
		public Pelvirel.Data.Meta.FieldString VEILCOD;
		public Pelvirel.Data.Meta.FieldString KLOKNR;
		public Pelvirel.Data.Meta.FieldString DAGNR;
		public Pelvirel.Data.Meta.FieldString TRANS;
		public Pelvirel.Data.Meta.FieldString KLOKTRANS;
		public Pelvirel.Data.Meta.FieldString KOPERNR;
		public Pelvirel.Data.Meta.FieldString ARTNR;
		public Pelvirel.Data.Meta.FieldString TIJD;
		public Pelvirel.Data.Meta.FieldString KWEKER;
		public Pelvirel.Data.Meta.FieldString SUBNR;
		public Pelvirel.Data.Meta.FieldString PLAATNR;
		public Pelvirel.Data.Meta.FieldString ZETELNR;
		public Pelvirel.Data.Meta.FieldString INHOUD;
		public Pelvirel.Data.Meta.FieldInteger AANVKOLLI;
		public Pelvirel.Data.Meta.FieldString KOLLI;
		public Pelvirel.Data.Meta.FieldInteger REST;
		public Pelvirel.Data.Meta.FieldDouble VERKPRIJS;
		public Pelvirel.Data.Meta.FieldDouble BESTPRIJS;
		public Pelvirel.Data.Meta.FieldString PRIJS;
		public Pelvirel.Data.Meta.FieldString ARTTXT;
		public Pelvirel.Data.Meta.FieldString SORT1;
		public Pelvirel.Data.Meta.FieldString SORT2;
		public Pelvirel.Data.Meta.FieldString SORT3;
		public Pelvirel.Data.Meta.FieldString KEURNEG1;
		public Pelvirel.Data.Meta.FieldString KEURNEG2;
		public Pelvirel.Data.Meta.FieldString LAND;
		public Pelvirel.Data.Meta.FieldString FUSTCOD;
		public Pelvirel.Data.Meta.FieldString LEVCOD;
		/// <summary>
		/// The source key of most relations (Partijen, Verdelingen, Orderregels, BoxPartijen,
		/// VPartij and others). It is indexed on its own in _VPARTIJNR and together with PARTIJDAT
		/// in VPARTIJDAT.
		/// </summary>
		public Pelvirel.Data.Meta.FieldLong VPARTIJNR;
		public Pelvirel.Data.Meta.FieldDate PARTIJDAT;
		public Pelvirel.Data.Meta.FieldString AFBOEKM;
		public Pelvirel.Data.Meta.FieldInteger AFBOEKA;
		public Pelvirel.Data.Meta.FieldString SCANTIME;
		public Pelvirel.Data.Meta.FieldString READTIME;
		public Pelvirel.Data.Meta.FieldBoolean GRNPUNCT;
		public Pelvirel.Data.Meta.FieldDate BETDAT;
		public Pelvirel.Data.Meta.FieldString KARNR;
		public Pelvirel.Data.Meta.FieldString PRIJSINCL;
		public Pelvirel.Data.Meta.FieldString KEURCODE;
		public Pelvirel.Data.Meta.FieldShort LEGBORD;
		public Pelvirel.Data.Meta.FieldString INKOPER;
		public Pelvirel.Data.Meta.FieldString HANDLING;
		public Pelvirel.Data.Meta.FieldString VRIJETEKST;
		public Pelvirel.Data.Meta.FieldString VERZONDEN;
		public Pelvirel.Data.Meta.FieldString ONTVANGEN;
		public Pelvirel.Data.Meta.FieldBoolean INKLISTIND;
		public Pelvirel.Data.Meta.FieldString PAKLIJSTNR;
		public Pelvirel.Data.Meta.FieldLong BESTELPARTIJNR;
		public Pelvirel.Data.Meta.FieldDate PARTIJDAT2;
		public Pelvirel.Data.Meta.FieldShort S1;
		public Pelvirel.Data.Meta.FieldShort S2;
		public Pelvirel.Data.Meta.FieldShort S3;
		public Pelvirel.Data.Meta.FieldShort S4;
		public Pelvirel.Data.Meta.FieldShort S5;
		public Pelvirel.Data.Meta.FieldShort S6;
		public Pelvirel.Data.Meta.FieldShort S7;
		public Pelvirel.Data.Meta.FieldShort SCODE1;
		public Pelvirel.Data.Meta.FieldShort SCODE2;
		public Pelvirel.Data.Meta.FieldShort SCODE3;
		public Pelvirel.Data.Meta.FieldShort SCODE4;
		public Pelvirel.Data.Meta.FieldShort SCODE5;
		public Pelvirel.Data.Meta.FieldShort SCODE6;
		public Pelvirel.Data.Meta.FieldShort SCODE7;
		public Pelvirel.Data.Meta.FieldString DEVISIE;
		public Pelvirel.Data.Meta.FieldString KEURNEG3;
		public Pelvirel.Data.Meta.FieldString KEURNEG4;
		public Pelvirel.Data.Meta.FieldString KEURNEG5;
		public Pelvirel.Data.Meta.FieldString KEURNEG6;
		public Pelvirel.Data.Meta.FieldString KEURNEG7;
		public Pelvirel.Data.Meta.FieldMemo OPMERKING;
		public Pelvirel.Data.Meta.FieldString NOTEUSERID;
		public Pelvirel.Data.Meta.FieldString USERID;
		public Pelvirel.Data.Meta.FieldDouble KALEPRIJS;
		public Pelvirel.Data.Meta.FieldMemo NOTITIE;
		/// <summary>
		/// The source key of CreditInvoice, which matches it against CRPOSTEN.CRPOSTID. It has its
		/// own _AFBOEKID index.
		/// </summary>
		public Pelvirel.Data.Meta.FieldLong AFBOEKID;
		/// <summary>
		/// Created with width 20. The conditions on _SHIPMENT and SHIPMENTUPP compare it against a
		/// literal of 20 spaces.
		/// </summary>
		public Pelvirel.Data.Meta.FieldString SHIPMNTNO;
		public Pelvirel.Data.Meta.FieldDate SHIPMNTDAT;
		public Pelvirel.Data.Meta.FieldString FLIGHTNO;
		public Pelvirel.Data.Meta.FieldInteger TOTSHIPWGT;
		public Pelvirel.Data.Meta.FieldString KWEKPAKNR;
		public Pelvirel.Data.Meta.FieldInteger TOTBOXWGT;
		public Pelvirel.Data.Meta.FieldString BOXCOD;
		public Pelvirel.Data.Meta.FieldInteger INHBOS;
		public Pelvirel.Data.Meta.FieldDouble PARTINKPR2;
		public Pelvirel.Data.Meta.FieldInteger EKTAANTVER;
		public Pelvirel.Data.Meta.FieldInteger AFBOEKM2;
		public Pelvirel.Data.Meta.FieldLong EXHBARCODE;
		public Pelvirel.Data.Meta.FieldDouble PRIJSINVAL;
		public Pelvirel.Data.Meta.FieldLong EXPARTIJNR;
		public Pelvirel.Data.Meta.FieldLong PARTIJNR;
		public Pelvirel.Data.Meta.FieldString INKOPERTXT;
		public Pelvirel.Data.Meta.FieldString BETUSER;
		public Pelvirel.Data.Meta.FieldLong AANVKOPID;
		public Pelvirel.Data.Meta.FieldInteger INHDOOS;
		public Pelvirel.Data.Meta.FieldDateTime BETTIME;
		public Pelvirel.Data.Meta.FieldString EXPARTIJNR2;
		public Pelvirel.Data.Meta.FieldString BESTELCODE;
		public Pelvirel.Data.Meta.FieldDateTime IMPORTREAD;
		public Pelvirel.Data.Meta.FieldDouble PRYSIMPORT;
		public Pelvirel.Data.Meta.FieldDateTime CREATIE;
		public Pelvirel.Data.Meta.FieldInteger AANVDOZEN;
		public Pelvirel.Data.Meta.FieldInteger KLEUR;
		public Pelvirel.Data.Meta.FieldDouble PREINKOOP;
		/// <summary>
		/// Its size comes from EFACTBARCLength, and it is indexed in _EFACTBARC without any
		/// condition.
		/// </summary>
		public Pelvirel.Data.Meta.FieldString EFACTBARC;
		public Pelvirel.Data.Meta.FieldString AFLEVERLOC;
		public Pelvirel.Data.Meta.FieldString TRANSLANG;
		public Pelvirel.Data.Meta.FieldLong HOOFDVPART;
		public Pelvirel.Data.Meta.FieldInteger SUMAANT;
		public Pelvirel.Data.Meta.FieldString SCANCODE;
		public Pelvirel.Data.Meta.FieldDate ORDDAT;
		public Pelvirel.Data.Meta.FieldDouble VALKOERS;
		public Pelvirel.Data.Meta.FieldDouble OPSLBEDR;
		public Pelvirel.Data.Meta.FieldInteger FUSTAANTAL;
		public Pelvirel.Data.Meta.FieldDouble VOLUME;
		public Pelvirel.Data.Meta.FieldDouble VOLKILO;
		public Pelvirel.Data.Meta.FieldBoolean HIDE;
		public Pelvirel.Data.Meta.FieldShort HIDEHOW;
		public Pelvirel.Data.Meta.FieldString KLOKTRLANG;
		public Pelvirel.Data.Meta.FieldDate EXPARTDAT;
		/// <summary>
		/// Created with width 13. The condition on _VFACTBARC compares it against a literal of 13
		/// spaces.
		/// </summary>
		public Pelvirel.Data.Meta.FieldString VFACTBARC;
		public Pelvirel.Data.Meta.FieldString PLPASPRT;
		public Pelvirel.Data.Meta.FieldString BOEKETDEBNR;
		public Pelvirel.Data.Meta.FieldInteger CREATYPE;
		public Pelvirel.Data.Meta.FieldDate VEILFCTDAT;
		public Pelvirel.Data.Meta.FieldDouble DAMPRIJS;
		/// <summary>
		/// Both _VSINKORDID and _VERSCHEPID read this column. The first leaves out rows where it is
		/// 0, and the second uses it as a secondary key part.
		/// </summary>
		public Pelvirel.Data.Meta.FieldLong VSINKORDID;
		public Pelvirel.Data.Meta.FieldLong VERSCHEPID;
		public Pelvirel.Data.Meta.FieldString EKTFILENAME;
		public Pelvirel.Data.Meta.FieldDateTime ETDELDAT;
		public Pelvirel.Data.Meta.FieldString EANCODE;
		public Pelvirel.Data.Meta.FieldDateTime FOTOSCAN;
		public Pelvirel.Data.Meta.FieldDateTime LOCSCAN;
		public Pelvirel.Data.Meta.FieldString RETREDEN;
		public Pelvirel.Data.Meta.FieldString VERDUSER;
		public Pelvirel.Data.Meta.FieldString KWALCOD;
		public Pelvirel.Data.Meta.FieldDouble TRANSHEF;
		public Pelvirel.Data.Meta.FieldDouble PROMHEF;
		public Pelvirel.Data.Meta.FieldDouble CCHEF;
		public Pelvirel.Data.Meta.FieldDouble FHUURMEERM;
		public Pelvirel.Data.Meta.FieldDouble AANVINKPRS;
		public Pelvirel.Data.Meta.FieldDouble AANVVALPRS;
		public Pelvirel.Data.Meta.FieldMemo EFOPM;
		public Pelvirel.Data.Meta.FieldString HANDAFUSR;
		public Pelvirel.Data.Meta.FieldString LEVFACTNR;
		public Pelvirel.Data.Meta.FieldString AWTSUPP;
		public Pelvirel.Data.Meta.FieldString HISTNOTE;
		public Pelvirel.Data.Meta.FieldDouble DAMPTOT;
		public Pelvirel.Data.Meta.FieldShort LDNGDRGR;
		public Pelvirel.Data.Meta.FieldInteger OORSPRONG;
		public Pelvirel.Data.Meta.FieldInteger DEADLINENR;
		public Pelvirel.Data.Meta.FieldDateTime BINNENTIJD;
		public Pelvirel.Data.Meta.FieldDateTime ONTEINDTYD;
		public Pelvirel.Data.Meta.FieldInteger TOTPLATEN;
		public Pelvirel.Data.Meta.FieldInteger TOTLADINGD;
		public Pelvirel.Data.Meta.FieldDouble INTOPSL1;
		public Pelvirel.Data.Meta.FieldString BOEKVUSER;
		public Pelvirel.Data.Meta.FieldDouble KalePrijsInValuta;
		public Pelvirel.Data.Meta.FieldDateTime PlantenPaspoortPrintDatumTijd;
		public Pelvirel.Data.Meta.FieldString PlantenPaspoortPrintGebruiker;
		public Pelvirel.Data.Meta.FieldString KCBKeuringsRef;
		public Pelvirel.Data.Meta.FieldDateTime KCBKeuringsDatum;
		public Pelvirel.Data.Meta.FieldString KCBKeuringsUser;
		/// <summary>
		/// Indexed only when non-zero, in _FromVPartijNummer.
		/// </summary>
		public Pelvirel.Data.Meta.FieldLong FromVPartijNummer;
		public Pelvirel.Data.Meta.FieldString KarFustcode;
		public Pelvirel.Data.Meta.FieldInteger KarAantal;
		public Pelvirel.Data.Meta.FieldString PlaatFustcode;
		public Pelvirel.Data.Meta.FieldInteger PlaatAantal;
		public Pelvirel.Data.Meta.FieldBoolean IsGlobalGAP;
		public Pelvirel.Data.Meta.FieldMemo CreditOpmerking;
		public Pelvirel.Data.Meta.FieldString PrijsWijzigUserID;
		public Pelvirel.Data.Meta.FieldDateTime PrijsWijzigDatum;
		public Pelvirel.Data.Meta.FieldDouble TransportKostenPerSteel;
		public Pelvirel.Data.Meta.FieldDouble TotaalKostPrijs;
		public Pelvirel.Data.Meta.FieldLong DocumentTypeId;
		public Pelvirel.Data.Meta.FieldString MRNnummer;
		public Pelvirel.Data.Meta.FieldShort GoederenStatus;
		public Pelvirel.Data.Meta.FieldBoolean ProformaGeexporteerd;
		/// <summary>
		/// The source key of the HPartijKeuring relation, matched against HPartijKeuring.ID.
		/// </summary>
		public Pelvirel.Data.Meta.FieldLong HPartijKeuringID;
		public Pelvirel.Data.Meta.FieldString GeimporteerdeKwekerCode;
		/// <summary>
		/// GekoppeldPartijNr targets PARTIJ.PARTIJNR, while GekoppeldVPartijNr targets
		/// HPARTIJ.VPARTIJNR. The two link columns use different target key types, so they are not
		/// interchangeable.
		/// </summary>
		public Pelvirel.Data.Meta.FieldLong GekoppeldPartijNr;
		public Pelvirel.Data.Meta.FieldLong GekoppeldVPartijNr;
		public Pelvirel.Data.Meta.FieldDouble AanvrInkprsFallback;
		public Pelvirel.Data.Meta.FieldDateTime MatchDate;
		public Pelvirel.Data.Meta.FieldString MatchUser;
		public Pelvirel.Data.Meta.FieldLong ExternPartijId;
		public Pelvirel.Data.Meta.FieldDouble HandlingCosts;
		public Pelvirel.Data.Meta.FieldDateTime InitialEstimatedDelivery;
		public Pelvirel.Data.Meta.FieldInteger TransportWijzeID;
		public Pelvirel.Data.Meta.FieldDouble INKPRIJS1;
		public Pelvirel.Data.Meta.FieldString PartijOpmerking1;
		public Pelvirel.Data.Meta.FieldString PartijOpmerking2;
		public Pelvirel.Data.Meta.FieldString KWEKARTNR;
		public Pelvirel.Data.Meta.FieldInteger FloridayTradeInstrument;
		public Pelvirel.Data.Meta.FieldInteger OrderListBouquetVersion;
		public Pelvirel.Data.Meta.FieldLong ReservationTextId;
		public Pelvirel.Data.Meta.FieldString ReservationTextCode;
		public Pelvirel.Data.Meta.FieldShort InBTWCode;
		public Pelvirel.Data.Meta.FieldString POCode;
		public Pelvirel.Data.Meta.FieldDouble VolumeSteelOpslag;
		public Pelvirel.Data.Meta.FieldString EktPrijsIncl;
		public Pelvirel.Data.Meta.FieldString Kwaliteitsopmerking;
		/// <summary>
		/// Index descriptors, assigned in InitIndexes. Most carry an underscore before the index
		/// name, while VPARTIJDAT and SHIPMENTUPP reuse their own field name through nameof.
		/// </summary>
		public Pelvirel.Data.Meta.IndexBTree _PAKLIJSTNR;
		public Pelvirel.Data.Meta.IndexBTree _VPARTIJ;
		public Pelvirel.Data.Meta.IndexBTree _VPARTIJNR;
		public Pelvirel.Data.Meta.IndexBTree _AFBOEKID;
		public Pelvirel.Data.Meta.IndexBTree _PARTIJDAT;
		public Pelvirel.Data.Meta.IndexBTree _ARTNR;
		public Pelvirel.Data.Meta.IndexBTree VPARTIJDAT;
		public Pelvirel.Data.Meta.IndexBTree _AANVKOPID;
		public Pelvirel.Data.Meta.IndexBTree _LEVEXPART;
		public Pelvirel.Data.Meta.IndexBTree _EFACTBARC;
		public Pelvirel.Data.Meta.IndexBTree _VFACTBARC;
		public Pelvirel.Data.Meta.IndexBTree _SHIPMENT;
		public Pelvirel.Data.Meta.IndexBTree SHIPMENTUPP;
		public Pelvirel.Data.Meta.IndexBTree _VSINKORDID;
		public Pelvirel.Data.Meta.IndexBTree _VERSCHEPID;
		public Pelvirel.Data.Meta.IndexBTree _BETDAT;
		public Pelvirel.Data.Meta.IndexBTree _FromVPartijNummer;

		/// <summary>
		/// Only returns the base result, so the key comes from Table&lt;HPARTIJ&gt;; this class
		/// defines no key of its own.
		/// </summary>
		public override Pelvirel.Data.Meta.Field[] GetPrimaryKey() { return base.GetPrimaryKey(); }

		public HPARTIJ()
		{
			// The table name is set in the constructor as a literal, separate from the
			// nameof-based column names used in InitFields.
			Name = "HPARTIJ";
			AddVersion();
			// The filter text contains a {0} placeholder for the partijdat comparison. The meaning
			// of the other two arguments is not shown here.
			SetExportDebug(false, 30, "partijdat >= {0}");
		}

		public override void InitRelations()
		{
			// Unlike Supplier, this relation gives only source keys and no WithTargetKeys, so the
			// target key is whatever RelationToOne resolves by default.
			Leverancier = this.RelationToOne<LEVER>("Leverancier").WithSourceKeys(LEVCOD);
			// The target key is written as a lambda over LEVGPKPL, so a renamed LEVCOD column
			// there breaks compilation here rather than failing at runtime.
			LeverancierGroepKoppel = this.RelationToOne<LEVGPKPL>("LeverancierGroepKoppel").WithSourceKeys(LEVCOD).WithTargetKeys(c => c.LEVCOD);
			// Maps the KWEKER string column onto KWEKER.ID. The field and the target table share
			// the name KWEKER, but here the first argument is this class's field.
			KwekerRelatie = this.RelationToOne<KWEKER>("KwekerRelatie").WithSourceKeys(KWEKER).WithTargetKeys(k => k.ID);
			// The obsolete to-one relation is still built so that existing callers keep working;
			// it uses the same key pair as Partijen on the next line.
			Partij = this.RelationToOne<PARTIJ>("Partij").WithSourceKeys(VPARTIJNR).WithTargetKeys(p => p.VPARTIJNR);
			// Each WithSourceKeys call receives a field object created in InitFields. If those
			// fields are unassigned, the relation gets a null key.
			Partijen = this.RelationToMany<PARTIJ>("Partijen").WithSourceKeys(VPARTIJNR).WithTargetKeys(p => p.VPARTIJNR);
			Verdelingen = this.RelationToMany<VERDEEL>("Verdelingen").WithSourceKeys(VPARTIJNR).WithTargetKeys(p => p.VPARTIJNR);
			Orderregels = this.RelationToMany<ORDERREG>("Orderregels").WithSourceKeys(VPARTIJNR).WithTargetKeys(p => p.VPARTIJNR);
			HOrderregels = this.RelationToMany<HORDER>("HOrderregels").WithSourceKeys(VPARTIJNR).WithTargetKeys(p => p.VPARTIJNR);
			// A to-one relation on VPARTIJNR, while BetaalLog below uses the same key as a to-many
			// relation.
			PrognoseData = this.RelationToOne<HPartijPrognoseData>("PrognoseData").WithSourceKeys(VPARTIJNR).WithTargetKeys(p => p.VPARTIJNR);
			BetaalLog = this.RelationToMany<HPartijBetaalLog>("BetaalLog").WithSourceKeys(VPARTIJNR).WithTargetKeys(p => p.VPARTIJNR);
			// Artikel and Fust are registered as "ARTIKEL" and "FUST", upper case and unlike their
			// field names.
			Artikel = this.RelationToOne<ARTIKEL>("ARTIKEL").WithSourceKeys(ARTNR).WithTargetKeys(a => a.ARTNR);
			Fust = this.RelationToOne<FUST>("FUST").WithSourceKeys(FUSTCOD).WithTargetKeys(a => a.FUSTCOD);
			BoxPartijen = this.RelationToMany<BOX_PTY>("BoxPartijen").WithSourceKeys(VPARTIJNR).WithTargetKeys(p => p.VPARTIJNR);
			Pickorders = this.RelationToMany<XORDER>("Pickorders").WithSourceKeys(VPARTIJNR).WithTargetKeys(p => p.VPARTIJNR);
			// The target column here is VPartijnummer, not VPARTIJNR as in the sibling relations.
			// Renaming either side must keep this pairing.
			EFactuurRelatieRegels = this.RelationToMany<AfboekenEFactuurregelHPartij>("EFactuurRelatieRegels").WithSourceKeys(VPARTIJNR).WithTargetKeys(p => p.VPartijnummer);
			HPartijSubs = this.RelationToMany<HPARTIJSUB>("HPartijSubs").WithSourceKeys(VPARTIJNR).WithTargetKeys(p => p.VPARTIJNR);
			BoxVerdelingen = this.RelationToMany<BOX_VDL>("BoxVerdelingen").WithSourceKeys(VPARTIJNR).WithTargetKeys(p => p.VPARTIJNR);
			// The only relation keyed on HPartijKeuringID. Rows where that column is 0 have a key
			// value of 0 for this relation.
			HPartijKeuring = this.RelationToOne<HPartijKeuring>("HPartijKeuring").WithSourceKeys(HPartijKeuringID).WithTargetKeys(p => p.ID);

			// Uses PARTIJNR on the PARTIJ side, unlike Partij and Partijen, which join on
			// VPARTIJNR.
			GekoppeldePartij = this.RelationToOne<PARTIJ>("GekoppeldePartij").WithSourceKeys(GekoppeldPartijNr).WithTargetKeys(p => p.PARTIJNR);
			// A self-relation from one HPARTIJ row to another. A row whose GekoppeldVPartijNr
			// equals its own VPARTIJNR would point at itself.
			GekoppeldeHPartij = this.RelationToOne<HPARTIJ>("GekoppeldeHPartij").WithSourceKeys(GekoppeldVPartijNr).WithTargetKeys(p => p.VPARTIJNR);

			// Reaches VPARTIJ through VPARTIJNR, the same key that most other relations in this
			// method use.
			VPartij = this.RelationToOne<VPARTIJ>("VPartij").WithSourceKeys(VPARTIJNR).WithTargetKeys(p => p.VPARTIJNR);

			// Joins AFBOEKID to CRPOSTEN.CRPOSTID, the one relation that does not start from
			// VPARTIJNR, LEVCOD or a link column.
			CreditInvoice = this.RelationToOne<CRPOSTEN>("CreditInvoice").WithSourceKeys(AFBOEKID).WithTargetKeys(p => p.CRPOSTID);

			// A second LEVER relation on LEVCOD, alongside Leverancier. Both exist, and either
			// name resolves to the same table.
			Supplier = this.RelationToOne<LEVER>("Supplier").WithSourceKeys(LEVCOD).WithTargetKeys(p => p.LEVCOD);


		}

		/// <summary>
		/// Each factory call passes nameof of the field, so the column name always equals the C#
		/// field name. Renaming a field therefore also renames the column it binds to.
		/// </summary>
		public override void InitFields()
		{
			// The number passed to String differs per column. The lengths the index conditions
			// depend on are 13 for VFACTBARC and 20 for SHIPMNTNO.
			VEILCOD = String(nameof(VEILCOD), 6);
			KLOKNR = String(nameof(KLOKNR), 2);
			DAGNR = String(nameof(DAGNR), 3);
			TRANS = String(nameof(TRANS), 5);
			KLOKTRANS = String(nameof(KLOKTRANS), 8);
			KOPERNR = String(nameof(KOPERNR), 6);
			ARTNR = String(nameof(ARTNR), 10);
			TIJD = String(nameof(TIJD), 6);
			KWEKER = String(nameof(KWEKER), 12);
			SUBNR = String(nameof(SUBNR), 2);
			PLAATNR = String(nameof(PLAATNR), 6);
			ZETELNR = String(nameof(ZETELNR), 4);
			INHOUD = String(nameof(INHOUD), 6);
			AANVKOLLI = Integer(nameof(AANVKOLLI));
			KOLLI = String(nameof(KOLLI), 6);
			REST = Integer(nameof(REST));
			// Double takes a second number that varies per column. It is 2 for most columns, 0 for
			// PRYSIMPORT, 3 for VolumeSteelOpslag, and 5 for PREINKOOP and KalePrijsInValuta.
			VERKPRIJS = Double(nameof(VERKPRIJS), 2);
			BESTPRIJS = Double(nameof(BESTPRIJS), 2);
			PRIJS = String(nameof(PRIJS), 7);
			ARTTXT = String(nameof(ARTTXT), 50);
			SORT1 = String(nameof(SORT1), 3);
			SORT2 = String(nameof(SORT2), 3);
			SORT3 = String(nameof(SORT3), 3);
			KEURNEG1 = String(nameof(KEURNEG1), 3);
			KEURNEG2 = String(nameof(KEURNEG2), 3);
			LAND = String(nameof(LAND), 3);
			FUSTCOD = String(nameof(FUSTCOD), 6);
			LEVCOD = String(nameof(LEVCOD), 6);
			// VPARTIJNR and HPartijKeuringID are the only Long columns that pass an explicit
			// second argument of 0; every other Long call omits it.
			VPARTIJNR = Long(nameof(VPARTIJNR), 0);
			PARTIJDAT = Date(nameof(PARTIJDAT));
			AFBOEKM = String(nameof(AFBOEKM), 1);
			AFBOEKA = Integer(nameof(AFBOEKA));
			SCANTIME = String(nameof(SCANTIME), 6);
			READTIME = String(nameof(READTIME), 6);
			GRNPUNCT = Boolean(nameof(GRNPUNCT));
			BETDAT = Date(nameof(BETDAT));
			KARNR = String(nameof(KARNR), 8);
			PRIJSINCL = String(nameof(PRIJSINCL), 7);
			KEURCODE = String(nameof(KEURCODE), 3);
			LEGBORD = Short(nameof(LEGBORD));
			INKOPER = String(nameof(INKOPER), 2);
			HANDLING = String(nameof(HANDLING), 5);
			VRIJETEKST = String(nameof(VRIJETEKST), 30);
			VERZONDEN = String(nameof(VERZONDEN), 16);
			ONTVANGEN = String(nameof(ONTVANGEN), 16);
			INKLISTIND = Boolean(nameof(INKLISTIND));
			PAKLIJSTNR = String(nameof(PAKLIJSTNR), 20);
			BESTELPARTIJNR = Long(nameof(BESTELPARTIJNR));
			PARTIJDAT2 = Date(nameof(PARTIJDAT2));
			S1 = Short(nameof(S1));
			S2 = Short(nameof(S2));
			S3 = Short(nameof(S3));
			S4 = Short(nameof(S4));
			S5 = Short(nameof(S5));
			S6 = Short(nameof(S6));
			S7 = Short(nameof(S7));
			SCODE1 = Short(nameof(SCODE1));
			SCODE2 = Short(nameof(SCODE2));
			SCODE3 = Short(nameof(SCODE3));
			SCODE4 = Short(nameof(SCODE4));
			SCODE5 = Short(nameof(SCODE5));
			SCODE6 = Short(nameof(SCODE6));
			SCODE7 = Short(nameof(SCODE7));
			DEVISIE = String(nameof(DEVISIE), 6);
			KEURNEG3 = String(nameof(KEURNEG3), 3);
			KEURNEG4 = String(nameof(KEURNEG4), 3);
			KEURNEG5 = String(nameof(KEURNEG5), 3);
			KEURNEG6 = String(nameof(KEURNEG6), 3);
			KEURNEG7 = String(nameof(KEURNEG7), 3);
			OPMERKING = Memo(nameof(OPMERKING));
			NOTEUSERID = String(nameof(NOTEUSERID), 8);
			USERID = String(nameof(USERID), 8);
			KALEPRIJS = Double(nameof(KALEPRIJS), 2);
			NOTITIE = Memo(nameof(NOTITIE));
			AFBOEKID = Long(nameof(AFBOEKID));
			// Width 20. Changing it without changing the 20-space literals in InitIndexes changes
			// which rows count as blank there.
			SHIPMNTNO = String(nameof(SHIPMNTNO), 20);
			SHIPMNTDAT = Date(nameof(SHIPMNTDAT));
			FLIGHTNO = String(nameof(FLIGHTNO), 20);
			TOTSHIPWGT = Integer(nameof(TOTSHIPWGT));
			KWEKPAKNR = String(nameof(KWEKPAKNR), 20);
			TOTBOXWGT = Integer(nameof(TOTBOXWGT));
			BOXCOD = String(nameof(BOXCOD), 6);
			INHBOS = Integer(nameof(INHBOS));
			PARTINKPR2 = Double(nameof(PARTINKPR2), 2);
			EKTAANTVER = Integer(nameof(EKTAANTVER));
			AFBOEKM2 = Integer(nameof(AFBOEKM2));
			EXHBARCODE = Long(nameof(EXHBARCODE));
			PRIJSINVAL = Double(nameof(PRIJSINVAL), 2);
			EXPARTIJNR = Long(nameof(EXPARTIJNR));
			PARTIJNR = Long(nameof(PARTIJNR));
			INKOPERTXT = String(nameof(INKOPERTXT), 30);
			BETUSER = String(nameof(BETUSER), 8);
			AANVKOPID = Long(nameof(AANVKOPID));
			INHDOOS = Integer(nameof(INHDOOS));
			BETTIME = DateTime(nameof(BETTIME));
			EXPARTIJNR2 = String(nameof(EXPARTIJNR2), 50);
			BESTELCODE = String(nameof(BESTELCODE), 10);
			IMPORTREAD = DateTime(nameof(IMPORTREAD));
			PRYSIMPORT = Double(nameof(PRYSIMPORT), 0);
			CREATIE = DateTime(nameof(CREATIE));
			AANVDOZEN = Integer(nameof(AANVDOZEN));
			KLEUR = Integer(nameof(KLEUR));
			PREINKOOP = Double(nameof(PREINKOOP), 5);
			// EFACTBARC and EKTFILENAME (below) both take EFACTBARCLength, which is the only
			// shared size constant in this method.
			EFACTBARC = String(nameof(EFACTBARC), EFACTBARCLength);
			AFLEVERLOC = String(nameof(AFLEVERLOC), 13);
			TRANSLANG = String(nameof(TRANSLANG), 15);
			HOOFDVPART = Long(nameof(HOOFDVPART));
			SUMAANT = Integer(nameof(SUMAANT));
			SCANCODE = String(nameof(SCANCODE), 25);
			ORDDAT = Date(nameof(ORDDAT));
			VALKOERS = Double(nameof(VALKOERS), 2);
			OPSLBEDR = Double(nameof(OPSLBEDR), 2);
			FUSTAANTAL = Integer(nameof(FUSTAANTAL));
			VOLUME = Double(nameof(VOLUME), 2);
			VOLKILO = Double(nameof(VOLKILO), 2);
			HIDE = Boolean(nameof(HIDE));
			HIDEHOW = Short(nameof(HIDEHOW));
			KLOKTRLANG = String(nameof(KLOKTRLANG), 15);
			EXPARTDAT = Date(nameof(EXPARTDAT));
			// Width 13. This must stay in step with the 13-space literal in the _VFACTBARC
			// condition.
			VFACTBARC = String(nameof(VFACTBARC), 13);
			PLPASPRT = String(nameof(PLPASPRT), 26);
			BOEKETDEBNR = String(nameof(BOEKETDEBNR), 6);
			CREATYPE = Integer(nameof(CREATYPE));
			VEILFCTDAT = Date(nameof(VEILFCTDAT));
			DAMPRIJS = Double(nameof(DAMPRIJS), 2);
			VSINKORDID = Long(nameof(VSINKORDID));
			VERSCHEPID = Long(nameof(VERSCHEPID));
			EKTFILENAME = String(nameof(EKTFILENAME), EFACTBARCLength);
			ETDELDAT = DateTime(nameof(ETDELDAT));
			EANCODE = String(nameof(EANCODE), 13);
			FOTOSCAN = DateTime(nameof(FOTOSCAN));
			LOCSCAN = DateTime(nameof(LOCSCAN));
			RETREDEN = String(nameof(RETREDEN), 50);
			VERDUSER = String(nameof(VERDUSER), 8);
			KWALCOD = String(nameof(KWALCOD), 6);
			TRANSHEF = Double(nameof(TRANSHEF), 2);
			PROMHEF = Double(nameof(PROMHEF), 2);
			CCHEF = Double(nameof(CCHEF), 2);
			FHUURMEERM = Double(nameof(FHUURMEERM), 2);
			AANVINKPRS = Double(nameof(AANVINKPRS), 2);
			AANVVALPRS = Double(nameof(AANVVALPRS), 2);
			EFOPM = Memo(nameof(EFOPM));
			HANDAFUSR = String(nameof(HANDAFUSR), 8);
			LEVFACTNR = String(nameof(LEVFACTNR), 20);
			AWTSUPP = String(nameof(AWTSUPP), 20);
			HISTNOTE = String(nameof(HISTNOTE), 50);
			DAMPTOT = Double(nameof(DAMPTOT), 2);
			LDNGDRGR = Short(nameof(LDNGDRGR));
			OORSPRONG = Integer(nameof(OORSPRONG));
			DEADLINENR = Integer(nameof(DEADLINENR));
			BINNENTIJD = DateTime(nameof(BINNENTIJD));
			ONTEINDTYD = DateTime(nameof(ONTEINDTYD));
			TOTPLATEN = Integer(nameof(TOTPLATEN));
			TOTLADINGD = Integer(nameof(TOTLADINGD));
			INTOPSL1 = Double(nameof(INTOPSL1), 2);
			BOEKVUSER = String(nameof(BOEKVUSER), 8);
			KalePrijsInValuta = Double(nameof(KalePrijsInValuta), 5);
			PlantenPaspoortPrintDatumTijd = DateTime(nameof(PlantenPaspoortPrintDatumTijd));
			PlantenPaspoortPrintGebruiker = String(nameof(PlantenPaspoortPrintGebruiker), 8);
			KCBKeuringsRef = String(nameof(KCBKeuringsRef), 4);
			KCBKeuringsDatum = DateTime(nameof(KCBKeuringsDatum));
			KCBKeuringsUser = String(nameof(KCBKeuringsUser), 8);
			FromVPartijNummer = Long(nameof(FromVPartijNummer));
			KarFustcode = String(nameof(KarFustcode), 6);
			KarAantal = Integer(nameof(KarAantal));
			PlaatFustcode = String(nameof(PlaatFustcode), 6);
			PlaatAantal = Integer(nameof(PlaatAantal));
			IsGlobalGAP = Boolean(nameof(IsGlobalGAP));
			CreditOpmerking = Memo(nameof(CreditOpmerking));
			PrijsWijzigUserID = String(nameof(PrijsWijzigUserID), 8);
			PrijsWijzigDatum = DateTime(nameof(PrijsWijzigDatum));
			TransportKostenPerSteel = Double(nameof(TransportKostenPerSteel), 2);
			TotaalKostPrijs = Double(nameof(TotaalKostPrijs), 2);
			DocumentTypeId = Long(nameof(DocumentTypeId));
			MRNnummer = String(nameof(MRNnummer), 18);
			GoederenStatus = Short(nameof(GoederenStatus));
			ProformaGeexporteerd = Boolean(nameof(ProformaGeexporteerd));
			HPartijKeuringID = Long(nameof(HPartijKeuringID), 0);
			GeimporteerdeKwekerCode = String(nameof(GeimporteerdeKwekerCode), 12);
			GekoppeldPartijNr = Long(nameof(GekoppeldPartijNr));
			GekoppeldVPartijNr = Long(nameof(GekoppeldVPartijNr));
			AanvrInkprsFallback = Double(nameof(AanvrInkprsFallback), 2);
			MatchDate = DateTime(nameof(MatchDate));
			MatchUser = String(nameof(MatchUser), 8);
			ExternPartijId = Long(nameof(ExternPartijId));
			HandlingCosts = Double(nameof(HandlingCosts), 2);
			InitialEstimatedDelivery = DateTime(nameof(InitialEstimatedDelivery));
			TransportWijzeID = Integer(nameof(TransportWijzeID));
			INKPRIJS1 = Double(nameof(INKPRIJS1), 2);
			// The widest string columns here are PartijOpmerking1, PartijOpmerking2 and
			// Kwaliteitsopmerking, each created with 1024.
			PartijOpmerking1 = String(nameof(PartijOpmerking1), 1024);
			PartijOpmerking2 = String(nameof(PartijOpmerking2), 1024);
			KWEKARTNR = String(nameof(KWEKARTNR), 20);
			FloridayTradeInstrument = Integer(nameof(FloridayTradeInstrument));
			OrderListBouquetVersion = Integer(nameof(OrderListBouquetVersion));
			ReservationTextId = Long(nameof(ReservationTextId));
			ReservationTextCode = String(nameof(ReservationTextCode), 4);
			InBTWCode = Short(nameof(InBTWCode));
			POCode = String(nameof(POCode), 6);
			// These last assignments run in a different order from the field declarations
			// (VolumeSteelOpslag is declared before EktPrijsIncl). Each statement assigns its own
			// field independently.
			EktPrijsIncl = String(nameof(EktPrijsIncl), 7);
			Kwaliteitsopmerking = String(nameof(Kwaliteitsopmerking), 1024);
			VolumeSteelOpslag = Double(nameof(VolumeSteelOpslag), 3);

		}

		/// <summary>
		/// Each Index(name) call is followed by chained ._() calls that add key parts in order,
		/// either a field or a lambda computed from a row. Condition adds a row filter. For
		/// example, _PARTIJDAT orders by PARTIJDAT, then LEVCOD, then INKLISTIND.
		/// </summary>
		public override void InitIndexes()
		{
			_PAKLIJSTNR = Index("PAKLIJSTNR")._(PAKLIJSTNR);
			// The first key part is DTOS applied to the PARTIJDAT value of the row, not the raw
			// date field. It is followed by the VEILCOD, KLOKNR and TRANS columns.
			_VPARTIJ = Index("VPARTIJ")._(r => DTOS(PARTIJDAT[r]))._(VEILCOD)._(KLOKNR)._(TRANS);
			_VPARTIJNR = Index("VPARTIJNR")._(VPARTIJNR);
			_AFBOEKID = Index("AFBOEKID")._(AFBOEKID);
			// PARTIJDAT leads, so this index serves searches on a date alone or on a date plus
			// supplier code.
			_PARTIJDAT = Index("PARTIJDAT")._(PARTIJDAT)._(LEVCOD)._(INKLISTIND);
			// Despite its name, this index leads with PARTIJDAT and puts ARTNR second, so it
			// orders by date before article.
			_ARTNR = Index("ARTNR")._(PARTIJDAT)._(ARTNR)._(SORT1);
			// The same two columns as the trailing PARTIJDAT of other indexes, but with VPARTIJNR
			// leading, so rows with one lot number group together by date.
			VPARTIJDAT = Index(nameof(VPARTIJDAT))._(VPARTIJNR)._(PARTIJDAT);
			// A composite of AANVKOPID and BESTELPARTIJNR, ordered in that sequence.
			_AANVKOPID = Index("AANVKOPID")._(AANVKOPID)._(BESTELPARTIJNR);
			// Pairs LEVCOD with EXPARTIJNR, so an external lot number is looked up within one
			// supplier's rows.
			_LEVEXPART = Index("LEVEXPART")._(LEVCOD)._(EXPARTIJNR);
			// Unconditional, unlike _VFACTBARC, so rows with a blank EFACTBARC are also indexed.
			_EFACTBARC = Index("EFACTBARC")._(EFACTBARC);
			// The literal has 13 spaces, matching the VFACTBARC width. Only a value equal to those
			// 13 blanks is left out; any other value, including a partly filled one, is indexed.
			_VFACTBARC = Index("VFACTBARC").Condition(r => VFACTBARC[r] != "             ")._(VFACTBARC);
			// The literal has 20 spaces, matching the SHIPMNTNO width, so rows whose shipment
			// number is all blanks are left out.
			_SHIPMENT = Index("SHIPMENT").Condition(r => SHIPMNTNO[r] != "                    ")._(SHIPMNTNO);
			// Same blank filter as _SHIPMENT, but keyed on UPPER of SHIPMNTNO instead of the raw
			// column. The two indexes can order differently when shipment numbers mix letter
			// cases.
			SHIPMENTUPP = Index(nameof(SHIPMENTUPP)).Condition(r => SHIPMNTNO[r] != "                    ")._(r => UPPER(SHIPMNTNO[r]));
			// Rows with VSINKORDID 0 are left out of this index.
			_VSINKORDID = Index("VSINKORDID").Condition(r => VSINKORDID[r] != 0)._(VSINKORDID);
			// The filter tests only VERSCHEPID. A row with VERSCHEPID 0 is left out even when its
			// VSINKORDID and ARTNR are set, and a row with VERSCHEPID 5 is kept whatever its
			// VSINKORDID is.
			_VERSCHEPID = Index("VERSCHEPID").Condition(r => VERSCHEPID[r] != 0)._(VERSCHEPID)._(VSINKORDID)._(ARTNR);
			// A plain index on BETDAT with no condition, so rows with an empty date are indexed
			// too.
			_BETDAT = Index("BETDAT")._(BETDAT);
			// Indexes only rows with a non-zero FromVPartijNummer, so rows with value 0 are not
			// reachable through this index.
			_FromVPartijNummer = Index("FromVPartijNummer").Condition(r => FromVPartijNummer[r] != 0)._(FromVPartijNummer);

		}
	}
}
