/*
 * Declares the schema of a group of tables for the Pelvirel.Data.Meta layer. Each class names its
 * table in its constructor, creates typed field objects with their sizes in InitFields, and builds
 * B-tree indexes over those fields in InitIndexes. Some classes also fix a primary key through
 * GetPrimaryKey, and HUB links tables through InitRelations. InitIndexes, InitRelations and
 * GetPrimaryKey all read the field objects that InitFields assigns, so they depend on InitFields
 * having run first; until then those fields are null. The hub tables share an integer hub code as
 * their common join value.
 */
#pragma warning disable CS0618, CS1591, CS1573, CS8073, CS1570
namespace ZenviLio
{
	/// <summary>
	/// Master record for a hub, keyed by the integer CODE. A row in DEBITEUR, HUBDAG, HUBDAT or
	/// HUBDATPTR appears under a hub's relation only when its HUBCODE equals that hub's CODE.
	/// </summary>
	public class HUB : Pelvirel.Data.Meta.Table<HUB>
	{
		public Pelvirel.Data.Meta.FieldInteger CODE;
		public Pelvirel.Data.Meta.FieldString TEXT;
		public Pelvirel.Data.Meta.FieldString TRANSPTR;
		public Pelvirel.Data.Meta.FieldDate DOOSDATE;
		public Pelvirel.Data.Meta.FieldShort DOOSNR;
		public Pelvirel.Data.Meta.FieldString ZOEKKEY;
		public Pelvirel.Data.Meta.FieldString HUBADRES;
		public Pelvirel.Data.Meta.FieldString HUBPC;
		public Pelvirel.Data.Meta.FieldString HUBPLAATS;
		public Pelvirel.Data.Meta.FieldString HUBLANDCOD;
		public Pelvirel.Data.Meta.FieldString AVELHUBCOD;
		public Pelvirel.Data.Meta.FieldString FUSTDEBNR;
		public Pelvirel.Data.Meta.FieldBoolean TOTDATUM;
		public Pelvirel.Data.Meta.FieldDouble KOSTEN;
		public Pelvirel.Data.Meta.FieldInteger AANSTAFKEY;
		public Pelvirel.Data.Meta.FieldString MAILLAY;
		public Pelvirel.Data.Meta.FieldString FUSTORDNR;
		public Pelvirel.Data.Meta.FieldInteger TRANSPID;
		public Pelvirel.Data.Meta.FieldInteger FORDNRVAR;
		public Pelvirel.Data.Meta.FieldBoolean DC;
		public Pelvirel.Data.Meta.FieldString DCDEB;
		public Pelvirel.Data.Meta.FieldString RouteIndicatie;
		public Pelvirel.Data.Meta.FieldString HUBLOCGLN;
		public Pelvirel.Data.Meta.FieldString LadingDragerVerdDeb;
		public Pelvirel.Data.Meta.FieldDate KarDate;
		public Pelvirel.Data.Meta.FieldShort KarNr;
		public Pelvirel.Data.Meta.FieldBoolean KlantKlaarMelden;
		public Pelvirel.Data.Meta.FieldBoolean InActief;
		public Pelvirel.Data.Meta.FieldLong GroepID;
		public Pelvirel.Data.Meta.FieldString HUBZONE;
		public Pelvirel.Data.Meta.IndexBTree _CODE;
		public Pelvirel.Data.Meta.IndexBTree _ZOEKKEY;
		/// <summary>
		/// Name comes from nameof, so renaming the class also renames the table it maps to. The
		/// same pattern is used by every class below.
		/// </summary>
		public HUB() => Name = nameof(HUB);
		/// <summary>
		/// CODE alone is the primary key, so no two hubs can share a code. The _CODE index built in
		/// InitIndexes covers the same single column.
		/// </summary>
		public override Pelvirel.Data.Meta.Field[] GetPrimaryKey() => new Pelvirel.Data.Meta.Field[]{CODE};
		public override void InitRelations()
		{
			// Each to-many relation pairs HUB.CODE with the target's HUBCODE. One hub row can
			// therefore map to any number of debtor, day-number, date and date-transporter rows.
			Debiteuren = RelationToMany<DEBITEUR>("Debiteuren").WithSourceKeys(CODE).WithTargetKeys((a) => a.HUBCODE);
			HubDag = RelationToMany<HUBDAG>("HubDag").WithSourceKeys(CODE).WithTargetKeys((a) => a.HUBCODE);
			HubDate = RelationToMany<HUBDAT>("HubDate").WithSourceKeys(CODE).WithTargetKeys((a) => a.HUBCODE);
			HubTransportDate = RelationToMany<HUBDATPTR>("HubTransportDate").WithSourceKeys(CODE).WithTargetKeys((a) => a.HUBCODE);
			// Only the source key is named here. The six-character TRANSPTR value on the hub
			// points at a single TRANSPTR row, and, unlike the to-many relations above, no target
			// key is given.
			Transporter = RelationToOne<TRANSPTR>("Transporter").WithSourceKeys(TRANSPTR);
		}

		/// <summary>
		/// These properties hold the relation handles built in InitRelations and stay null until it
		/// has run.
		/// </summary>
		public Pelvirel.Data.Meta.Relation Debiteuren { get; set; }
		public Pelvirel.Data.Meta.Relation HubDag { get; set; }
		public Pelvirel.Data.Meta.Relation HubDate { get; set; }
		public Pelvirel.Data.Meta.Relation HubTransportDate { get; set; }
		public Pelvirel.Data.Meta.Relation Transporter { get; set; }

		public override void InitFields()
		{
			CODE = Integer(nameof(CODE));
			TEXT = String(nameof(TEXT), 20);
			TRANSPTR = String(nameof(TRANSPTR), 6);
			DOOSDATE = Date(nameof(DOOSDATE));
			DOOSNR = Short(nameof(DOOSNR));
			ZOEKKEY = String(nameof(ZOEKKEY), 6);
			HUBADRES = String(nameof(HUBADRES), 100);
			HUBPC = String(nameof(HUBPC), 8);
			HUBPLAATS = String(nameof(HUBPLAATS), 50);
			HUBLANDCOD = String(nameof(HUBLANDCOD), 6);
			AVELHUBCOD = String(nameof(AVELHUBCOD), 10);
			FUSTDEBNR = String(nameof(FUSTDEBNR), 6);
			TOTDATUM = Boolean(nameof(TOTDATUM));
			KOSTEN = Double(nameof(KOSTEN), 2);
			AANSTAFKEY = Integer(nameof(AANSTAFKEY));
			MAILLAY = String(nameof(MAILLAY), 16);
			FUSTORDNR = String(nameof(FUSTORDNR), 10);
			TRANSPID = Integer(nameof(TRANSPID));
			FORDNRVAR = Integer(nameof(FORDNRVAR));
			DC = Boolean(nameof(DC));
			DCDEB = String(nameof(DCDEB), 6);
			RouteIndicatie = String(nameof(RouteIndicatie), 10);
			HUBLOCGLN = String(nameof(HUBLOCGLN), 13);
			LadingDragerVerdDeb = String(nameof(LadingDragerVerdDeb), 6);
			KarDate = Date(nameof(KarDate));
			KarNr = Short(nameof(KarNr));
			KlantKlaarMelden = Boolean(nameof(KlantKlaarMelden));
			InActief = Boolean(nameof(InActief));
			GroepID = Long(nameof(GroepID), 0, 4, false);
			HUBZONE = String(nameof(HUBZONE), 3);
		}
		public override void InitIndexes() 
		{
			// Only CODE and ZOEKKEY get indexes, so lookups on any other HUB column, such as
			// GroepID or HUBZONE, have no index declared for them here.
			_CODE = Index(nameof(CODE)).Add(CODE);
			_ZOEKKEY = Index(nameof(ZOEKKEY)).Add(ZOEKKEY);
		}
	}
}
namespace ZenviLio
{
	/// <summary>
	/// Per-hub settings for one day number. The key is the pair HUBCODE and DAGNR, so each hub has
	/// at most one row per DAGNR.
	/// </summary>
	public class HUBDAG : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldInteger HUBCODE;
		public Pelvirel.Data.Meta.FieldInteger DAGNR;
		public Pelvirel.Data.Meta.FieldInteger TRANSPID;
		public Pelvirel.Data.Meta.FieldString KARLOCATIE;
		public Pelvirel.Data.Meta.FieldString TRANSPTR;
		public Pelvirel.Data.Meta.FieldString FUSTVERDEB;
		public Pelvirel.Data.Meta.FieldString LadingDragerVerdDeb;
		public Pelvirel.Data.Meta.FieldTime VertrekTijd;
		public Pelvirel.Data.Meta.IndexBTree _HUBCODE;
		public HUBDAG() => Name = nameof(HUBDAG);
		public override Pelvirel.Data.Meta.Field[] GetPrimaryKey() => new Pelvirel.Data.Meta.Field[]{HUBCODE, DAGNR};
		public override void InitFields()
		{
			HUBCODE = Integer(nameof(HUBCODE));
			DAGNR = Integer(nameof(DAGNR));
			TRANSPID = Integer(nameof(TRANSPID));
			KARLOCATIE = String(nameof(KARLOCATIE), 20);
			TRANSPTR = String(nameof(TRANSPTR), 6);
			FUSTVERDEB = String(nameof(FUSTVERDEB), 6);
			LadingDragerVerdDeb = String(nameof(LadingDragerVerdDeb), 6);
			VertrekTijd = Time(nameof(VertrekTijd));
		}
		public override void InitIndexes() 
		{
			// Although it is named after HUBCODE, this index spans HUBCODE and then DAGNR, the
			// same columns as the primary key. A lookup by hub alone therefore finds that hub's
			// rows together, ordered by DAGNR.
			_HUBCODE = Index(nameof(HUBCODE)).Add(HUBCODE).Add(DAGNR);
		}
	}
}
namespace ZenviLio
{
	/// <summary>
	/// Holds one TRANSPID per hub and date. There is no GetPrimaryKey override, unlike HUBDAG, so
	/// the combined HUBCODE and DATE index is the only access path declared.
	/// </summary>
	public class HUBDAT : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldInteger HUBCODE;
		public Pelvirel.Data.Meta.FieldDate DATE;
		public Pelvirel.Data.Meta.FieldInteger TRANSPID;
		public Pelvirel.Data.Meta.IndexBTree _HUBCODE;
		public HUBDAT() => Name = nameof(HUBDAT);
		public override void InitFields()
		{
			HUBCODE = Integer(nameof(HUBCODE));
			DATE = Date(nameof(DATE));
			TRANSPID = Integer(nameof(TRANSPID));
		}
		public override void InitIndexes() 
		{
			_HUBCODE = Index(nameof(HUBCODE)).Add(HUBCODE).Add(DATE);
		}
	}
}
namespace ZenviLio
{
	/// <summary>
	/// Has the same shape and index as HUBDAT, but stores a six-character transporter code in place
	/// of the integer TRANSPID.
	/// </summary>
	public class HUBDATPTR : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldInteger HUBCODE;
		public Pelvirel.Data.Meta.FieldDate DATE;
		public Pelvirel.Data.Meta.FieldString TRANSPTR;
		public Pelvirel.Data.Meta.IndexBTree _HUBCODE;
		public HUBDATPTR() => Name = nameof(HUBDATPTR);
		public override void InitFields()
		{
			HUBCODE = Integer(nameof(HUBCODE));
			DATE = Date(nameof(DATE));
			TRANSPTR = String(nameof(TRANSPTR), 6);
		}
		public override void InitIndexes() 
		{
			_HUBCODE = Index(nameof(HUBCODE)).Add(HUBCODE).Add(DATE);
		}
	}
}
namespace ZenviLio
{
	/// <summary>
	/// Overrides neither GetPrimaryKey nor InitIndexes. It relies on the ID field that
	/// PrimaryKeyAndIndex creates, paired with a 20-character description.
	/// </summary>
	public class HubGroepen : Pelvirel.Data.Meta.Table<HubGroepen>
	{
		public Pelvirel.Data.Meta.FieldPrimaryKey ID;
		public Pelvirel.Data.Meta.FieldString Omschrijving;
		public HubGroepen() => Name = nameof(HubGroepen);
		public override void InitFields()
		{
			ID = PrimaryKeyAndIndex(nameof(ID));
			Omschrijving = String(nameof(Omschrijving), 20);
		}
	}
}
namespace ZenviLio
{
	public class HubOrderKar : Pelvirel.Data.Meta.Table<HubOrderKar>
	{
		public Pelvirel.Data.Meta.FieldInteger Hubcode;
		public Pelvirel.Data.Meta.FieldDate OrdDat;
		public Pelvirel.Data.Meta.FieldInteger KarNummer;
		public HubOrderKar() => Name = nameof(HubOrderKar);
		/// <summary>
		/// Keyed by Hubcode plus OrdDat, so only one KarNummer is held per hub per order date.
		/// Keeping a second number for the same pair would need a different key.
		/// </summary>
		public override Pelvirel.Data.Meta.Field[] GetPrimaryKey() => new Pelvirel.Data.Meta.Field[]{Hubcode, OrdDat};
		/// <summary>
		/// This override is empty, so the table declares no relations; its InitIndexes below is
		/// empty as well.
		/// </summary>
		public override void InitRelations()
		{
		}
		public override void InitFields()
		{
			Hubcode = Integer(nameof(Hubcode));
			OrdDat = Date(nameof(OrdDat));
			KarNummer = Integer(nameof(KarNummer));
		}
		public override void InitIndexes() 
		{
		}
	}
}
namespace ZenviLio
{
	public class HubVertrekKarDoosNummer : Pelvirel.Data.Meta.Table<HubVertrekKarDoosNummer>
	{
		public Pelvirel.Data.Meta.FieldInteger Hubcode;
		public Pelvirel.Data.Meta.FieldDate VertrekDag;
		public Pelvirel.Data.Meta.FieldInteger KarNummer;
		public Pelvirel.Data.Meta.FieldInteger DoosNummer;
		public HubVertrekKarDoosNummer() => Name = nameof(HubVertrekKarDoosNummer);
		/// <summary>
		/// Keyed by Hubcode plus VertrekDag, so each hub has one KarNummer and DoosNummer pair per
		/// departure day.
		/// </summary>
		public override Pelvirel.Data.Meta.Field[] GetPrimaryKey() => new Pelvirel.Data.Meta.Field[]{Hubcode, VertrekDag};
		/// <summary>
		/// Relations and indexes are both left empty here, as in HubOrderKar.
		/// </summary>
		public override void InitRelations()
		{
		}
		public override void InitFields()
		{
			Hubcode = Integer(nameof(Hubcode));
			VertrekDag = Date(nameof(VertrekDag));
			KarNummer = Integer(nameof(KarNummer));
			DoosNummer = Integer(nameof(DoosNummer));
		}
		public override void InitIndexes() 
		{
		}
	}
}
namespace ZenviLio
{
	/// <summary>
	/// Document record with ID, parent and container links, a zone, a validity window from
	/// VALIDFROM to VALIDTO, a HIDDEN flag and a DATA memo. Columns prefixed with H hold a label,
	/// timestamp, type and user.
	/// </summary>
	public class HWEBDOC : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldString HLABEL;
		public Pelvirel.Data.Meta.FieldDateTime HTIMESTAMP;
		public Pelvirel.Data.Meta.FieldString HTYPE;
		public Pelvirel.Data.Meta.FieldString HUSER;
		public Pelvirel.Data.Meta.FieldInteger CONTAINERID;
		public Pelvirel.Data.Meta.FieldInteger PARENTID;
		public Pelvirel.Data.Meta.FieldInteger ID;
		public Pelvirel.Data.Meta.FieldString TYPE;
		public Pelvirel.Data.Meta.FieldString ZONE;
		public Pelvirel.Data.Meta.FieldString HIDDENZONE;
		public Pelvirel.Data.Meta.FieldDateTime PUBLISHEDON;
		public Pelvirel.Data.Meta.FieldString VIEW;
		public Pelvirel.Data.Meta.FieldDateTime VALIDFROM;
		public Pelvirel.Data.Meta.FieldDateTime VALIDTO;
		public Pelvirel.Data.Meta.FieldBoolean HIDDEN;
		public Pelvirel.Data.Meta.FieldDateTime MODIFIED;
		public Pelvirel.Data.Meta.FieldMemo DATA;
		public Pelvirel.Data.Meta.FieldString NAME;
		public Pelvirel.Data.Meta.FieldInteger SORT;
		public Pelvirel.Data.Meta.FieldInteger VISTYPE;
		public Pelvirel.Data.Meta.IndexBTree _PUBLISHED;
		public Pelvirel.Data.Meta.IndexBTree _ID;
		public Pelvirel.Data.Meta.IndexBTree _MODIFIED;
		public Pelvirel.Data.Meta.IndexBTree _VALIDFROM;
		public Pelvirel.Data.Meta.IndexBTree _VALIDTO;
		public Pelvirel.Data.Meta.IndexBTree _NAME;
		public Pelvirel.Data.Meta.IndexBTree _CONTAINER;
		public Pelvirel.Data.Meta.IndexBTree _VISTYPE;
		public Pelvirel.Data.Meta.IndexBTree _HTYPE;
		public Pelvirel.Data.Meta.IndexBTree _HUSER;
		public HWEBDOC() => Name = nameof(HWEBDOC);
		public override void InitFields()
		{
			HLABEL = String(nameof(HLABEL), 100);
			HTIMESTAMP = DateTime(nameof(HTIMESTAMP));
			HTYPE = String(nameof(HTYPE), 50);
			CONTAINERID = Integer(nameof(CONTAINERID));
			PARENTID = Integer(nameof(PARENTID));
			ID = Integer(nameof(ID));
			TYPE = String(nameof(TYPE), 30);
			ZONE = String(nameof(ZONE), 100);
			PUBLISHEDON = DateTime(nameof(PUBLISHEDON));
			VIEW = String(nameof(VIEW), 50);
			VALIDFROM = DateTime(nameof(VALIDFROM));
			VALIDTO = DateTime(nameof(VALIDTO));
			HIDDEN = Boolean(nameof(HIDDEN));
			MODIFIED = DateTime(nameof(MODIFIED));
			DATA = Memo(nameof(DATA));
			NAME = String(nameof(NAME), 100);
			SORT = Integer(nameof(SORT));
			VISTYPE = Integer(nameof(VISTYPE));
			HUSER = String(nameof(HUSER), 50);
			HIDDENZONE = String(nameof(HIDDENZONE), 100);
		}
		public override void InitIndexes() 
		{
			// Lists documents per TYPE and ZONE with the newest PUBLISHEDON first. The third key
			// part is a lambda that reads PUBLISHEDON from each record and is marked Descending.
			// For example, of two rows with the same TYPE and ZONE published at times 10 and 20,
			// the one at 20 sorts first.
			_PUBLISHED = Index("PUBLISHED")
				.Add(TYPE)
				.Add(ZONE)
				.Add((Pelvirel.Data.Common.IRecordValues r) => PUBLISHEDON[r], default(Pelvirel.Data.Common.DbFieldType), -1, Pelvirel.Data.Meta.Direction.Descending);
			_ID = Index(nameof(ID)).Add(ID);
			// Same layout as PUBLISHED but ordered by MODIFIED descending, so the most recently
			// changed documents of a type and zone come first.
			_MODIFIED = Index(nameof(MODIFIED))
				.Add(TYPE)
				.Add(ZONE)
				.Add((Pelvirel.Data.Common.IRecordValues r) => MODIFIED[r], default(Pelvirel.Data.Common.DbFieldType), -1, Pelvirel.Data.Meta.Direction.Descending);
			_VALIDFROM = Index(nameof(VALIDFROM)).Add(VALIDFROM);
			_VALIDTO = Index(nameof(VALIDTO)).Add(VALIDTO);
			_NAME = Index(nameof(NAME)).Add(NAME);
			// Groups a container's children by CONTAINERID and, within each container, orders them
			// by VALIDTO.
			_CONTAINER = Index("CONTAINER").Add(CONTAINERID).Add(VALIDTO);
			_VISTYPE = Index(nameof(VISTYPE)).Add(VISTYPE);
			// Pairing HTYPE with HTIMESTAMP keeps entries of one HTYPE together, ordered by their
			// timestamp.
			_HTYPE = Index(nameof(HTYPE)).Add(HTYPE).Add(HTIMESTAMP);
			_HUSER = Index(nameof(HUSER)).Add(HUSER);
		}
	}
}
namespace ZenviLio
{
	/// <summary>
	/// Links WINKELNR and KWEKERNR to a ten-character ID that is valid from GELDIGVAN through
	/// GELDIGTM. No primary key is set.
	/// </summary>
	public class IDIMPORT : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldString WINKELNR;
		public Pelvirel.Data.Meta.FieldString KWEKERNR;
		public Pelvirel.Data.Meta.FieldString ID;
		public Pelvirel.Data.Meta.FieldDate GELDIGVAN;
		public Pelvirel.Data.Meta.FieldDate GELDIGTM;
		public Pelvirel.Data.Meta.IndexBTree _WINKELNR;
		public Pelvirel.Data.Meta.IndexBTree _GELDIGTM;
		public IDIMPORT() => Name = nameof(IDIMPORT);
		public override void InitFields()
		{
			WINKELNR = String(nameof(WINKELNR), 12);
			KWEKERNR = String(nameof(KWEKERNR), 7);
			ID = String(nameof(ID), 10);
			GELDIGVAN = Date(nameof(GELDIGVAN));
			GELDIGTM = Date(nameof(GELDIGTM));
		}
		public override void InitIndexes() 
		{
			// WINKELNR followed by GELDIGTM reads one WINKELNR's rows ordered by end date. The
			// GELDIGTM index on its own serves scans by end date across all WINKELNR values.
			_WINKELNR = Index(nameof(WINKELNR)).Add(WINKELNR).Add(GELDIGTM);
			_GELDIGTM = Index(nameof(GELDIGTM)).Add(GELDIGTM);
		}
	}
}
namespace ZenviLio
{
	/// <summary>
	/// Code table with an integer ICODE, a 32-character short description and a 256-character long
	/// description, indexed on ICODE only.
	/// </summary>
	public class IMPACODE : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldInteger ICODE;
		public Pelvirel.Data.Meta.FieldString SHORTDES;
		public Pelvirel.Data.Meta.FieldString DESCRIPT;
		public Pelvirel.Data.Meta.IndexBTree _ICODE;
		public IMPACODE() => Name = nameof(IMPACODE);
		public override void InitFields()
		{
			ICODE = Integer(nameof(ICODE));
			SHORTDES = String(nameof(SHORTDES), 32);
			DESCRIPT = String(nameof(DESCRIPT), 256);
		}
		public override void InitIndexes() 
		{
			_ICODE = Index(nameof(ICODE)).Add(ICODE);
		}
	}
}
namespace ZenviLio
{
	public class IMPEXP : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldInteger TYPE;
		public Pelvirel.Data.Meta.FieldString TABLE;
		public Pelvirel.Data.Meta.FieldString FIELD;
		public Pelvirel.Data.Meta.FieldBoolean IMPORT;
		public Pelvirel.Data.Meta.FieldBoolean EXPORT;
		public Pelvirel.Data.Meta.IndexBTree _TABLE;
		public Pelvirel.Data.Meta.IndexBTree _TYPE;
		public Pelvirel.Data.Meta.IndexBTree _IMPORT;
		public Pelvirel.Data.Meta.IndexBTree _EXPORT;
		public IMPEXP() => Name = nameof(IMPEXP);
		public override void InitFields()
		{
			TYPE = Integer(nameof(TYPE));
			TABLE = String(nameof(TABLE), 30);
			FIELD = String(nameof(FIELD), 30);
			IMPORT = Boolean(nameof(IMPORT));
			EXPORT = Boolean(nameof(EXPORT));
		}
		public override void InitIndexes() 
		{
			// _TABLE and _TYPE both end in TABLE then FIELD, so each lists a table's fields in
			// name order; _TYPE puts TYPE in front of them.
			_TABLE = Index(nameof(TABLE)).Add(TABLE).Add(FIELD);
			_TYPE = Index(nameof(TYPE)).Add(TYPE).Add(TABLE).Add(FIELD);
			// Despite their names, _IMPORT and _EXPORT lead with TABLE and only then the flag.
			// They find one table's fields split by whether IMPORT or EXPORT is set.
			_IMPORT = Index(nameof(IMPORT)).Add(TABLE).Add(IMPORT);
			_EXPORT = Index(nameof(EXPORT)).Add(TABLE).Add(EXPORT);
		}
	}
}
namespace ZenviLio
{
	public class IMPORTMAIL : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldString ADRES;
		public Pelvirel.Data.Meta.FieldString LEVCOD;
		public Pelvirel.Data.Meta.IndexBTree _ADRES;
		public Pelvirel.Data.Meta.IndexBTree _LEVCOD;
		public IMPORTMAIL() => Name = nameof(IMPORTMAIL);
		public override void InitFields()
		{
			ADRES = String(nameof(ADRES), 100);
			LEVCOD = String(nameof(LEVCOD), 6);
		}
		public override void InitIndexes() 
		{
			// Two single-column indexes: LEVCOD finds the addresses stored for a six-character
			// code, and ADRES finds the code stored for an address.
			_LEVCOD = Index(nameof(LEVCOD)).Add(LEVCOD);
			_ADRES = Index(nameof(ADRES)).Add(ADRES);
		}
	}
}
#pragma warning restore CS0618, CS1591, CS1573, CS8073, CS1570
