/*
 * Declares table schemas for a data-access layer built on the Pelvirel Table base classes. Each
 * class sets its table Name in the constructor, and its overrides declare the fields, indexes,
 * primary keys and relations. The index and relation builders take the field objects assigned in
 * InitFields, so InitFields must run before InitIndexes and InitRelations, or they would receive
 * null fields. Relations link trolley staging areas to slot descriptions, and link unique carriers
 * to lots, order lines, logistic parcels, stock locations and discrepancy records.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System;
using System.Linq.Expressions;
using ZenviLio;

namespace ZenviLio
{
	/// <summary>
	/// Has no GetPrimaryKey override, so its only declared ordering is the ascending index on
	/// TRANSID.
	/// </summary>
	public class TRANSWIJZE : Table
	{
		public FieldInteger TRANSID;
		public FieldString TRANSTXT;
		public IndexBTree _TRANSID;

		public TRANSWIJZE()
		{
			Name="TRANSWIJZE";
		}
		public override void InitFields()
		{
			TRANSID = Integer("TRANSID")
			;
			TRANSTXT = String("TRANSTXT", 50)
			;
		}
		public override void InitIndexes()
		{
			_TRANSID = Index("TRANSID", Direction.UP)
			.@_(TRANSID, Direction.UP);
		}
	}
}
namespace ZenviLio
{
	/// <summary>
	/// Shares its location, time, volume, amount and count columns with TRAPLAHUB and TRAPLAKOP;
	/// the three tables differ only in the extra key columns that follow KARLOCATIE.
	/// </summary>
	public class TRAPLADEB : Table
	{
		public FieldString KARLOCATIE;
		public FieldString DEBNR;
		public FieldString ORDNR;
		public FieldString VERTTIJD;
		public FieldDouble VOLUME;
		public FieldDouble TOTBEDRAG;
		public FieldInteger TOTAANTAL;
		public FieldInteger TOTINTEPAK;
		public FieldInteger TOTOPTEBOU;
		public FieldDouble KARBINNEN;
		public FieldDouble KAROPLOC;
		public FieldDouble KARGEPICKT;
		public FieldDouble KARINGEPAK;
		public FieldDouble KAREINDCON;
		public IndexBTree _KARLOCATIE;

		public TRAPLADEB()
		{
			Name="TRAPLADEB";
		}
		public override void InitFields()
		{
			KARLOCATIE = String("KARLOCATIE", 20)
			;
			DEBNR = String("DEBNR", 6)
			;
			ORDNR = String("ORDNR", 10)
			;
			VERTTIJD = String("VERTTIJD", 8)
			;
			VOLUME = Double("VOLUME", 5)
			;
			TOTBEDRAG = Double("TOTBEDRAG", 2)
			;
			TOTAANTAL = Integer("TOTAANTAL")
			;
			TOTINTEPAK = Integer("TOTINTEPAK")
			;
			TOTOPTEBOU = Integer("TOTOPTEBOU")
			;
			KARBINNEN = Double("KARBINNEN", 2)
			;
			KAROPLOC = Double("KAROPLOC", 2)
			;
			KARGEPICKT = Double("KARGEPICKT", 2)
			;
			KARINGEPAK = Double("KARINGEPAK", 2)
			;
			KAREINDCON = Double("KAREINDCON", 2)
			;
		}
		public override void InitIndexes()
		{
			// The index is named after KARLOCATIE but sorts on three segments in order: rows with
			// the same KARLOCATIE are ordered by DEBNR, then by ORDNR, so within location A1
			// debtor 000010 comes before 000020.
			_KARLOCATIE = Index("KARLOCATIE", Direction.UP)
			.@_(KARLOCATIE, Direction.UP).@_(DEBNR, Direction.UP).@_(ORDNR, Direction.UP);
		}
	}
}
namespace ZenviLio
{
	public class TRAPLAHUB : Table
	{
		public FieldString KARLOCATIE;
		public FieldInteger HUBCODE;
		public FieldString VERTTIJD;
		public FieldDouble VOLUME;
		public FieldDouble TOTBEDRAG;
		public FieldInteger TOTAANTAL;
		public FieldInteger TOTINTEPAK;
		public FieldInteger TOTOPTEBOU;
		public FieldDouble KARBINNEN;
		public FieldDouble KAROPLOC;
		public FieldDouble KARGEPICKT;
		public FieldDouble KARINGEPAK;
		public FieldDouble KAREINDCON;
		public IndexBTree _KARLOCATIE;

		public TRAPLAHUB()
		{
			Name="TRAPLAHUB";
		}
		public override void InitFields()
		{
			KARLOCATIE = String("KARLOCATIE", 20)
			;
			HUBCODE = Integer("HUBCODE")
			;
			VERTTIJD = String("VERTTIJD", 8)
			;
			VOLUME = Double("VOLUME", 5)
			;
			TOTBEDRAG = Double("TOTBEDRAG", 2)
			;
			TOTAANTAL = Integer("TOTAANTAL")
			;
			TOTINTEPAK = Integer("TOTINTEPAK")
			;
			TOTOPTEBOU = Integer("TOTOPTEBOU")
			;
			KARBINNEN = Double("KARBINNEN", 2)
			;
			KAROPLOC = Double("KAROPLOC", 2)
			;
			KARGEPICKT = Double("KARGEPICKT", 2)
			;
			KARINGEPAK = Double("KARINGEPAK", 2)
			;
			KAREINDCON = Double("KAREINDCON", 2)
			;
		}
		public override void InitIndexes()
		{
			// Rows that share a KARLOCATIE are ordered by HUBCODE within it.
			_KARLOCATIE = Index("KARLOCATIE", Direction.UP)
			.@_(KARLOCATIE, Direction.UP).@_(HUBCODE, Direction.UP);
		}
	}
}
namespace ZenviLio
{
	public class TRAPLAKOP : Table
	{
		public FieldString KARLOCATIE;
		public FieldString VERTTIJD;
		public FieldDouble VOLUME;
		public FieldDouble TOTBEDRAG;
		public FieldInteger TOTAANTAL;
		public FieldInteger TOTINTEPAK;
		public FieldInteger TOTOPTEBOU;
		public FieldDouble KARBINNEN;
		public FieldDouble KAROPLOC;
		public FieldDouble KARGEPICKT;
		public FieldDouble KARINGEPAK;
		public FieldDouble KAREINDCON;
		public IndexBTree _KARLOCATIE;

		public TRAPLAKOP()
		{
			Name="TRAPLAKOP";
		}
		public override void InitFields()
		{
			KARLOCATIE = String("KARLOCATIE", 20)
			;
			VERTTIJD = String("VERTTIJD", 8)
			;
			VOLUME = Double("VOLUME", 5)
			;
			TOTBEDRAG = Double("TOTBEDRAG", 2)
			;
			TOTAANTAL = Integer("TOTAANTAL")
			;
			TOTINTEPAK = Integer("TOTINTEPAK")
			;
			TOTOPTEBOU = Integer("TOTOPTEBOU")
			;
			KARBINNEN = Double("KARBINNEN", 2)
			;
			KAROPLOC = Double("KAROPLOC", 2)
			;
			KARGEPICKT = Double("KARGEPICKT", 2)
			;
			KARINGEPAK = Double("KARINGEPAK", 2)
			;
			KAREINDCON = Double("KAREINDCON", 2)
			;
		}
		public override void InitIndexes()
		{
			// Sorts only on KARLOCATIE, because this table has no debtor or hub column to add as a
			// second segment.
			_KARLOCATIE = Index("KARLOCATIE", Direction.UP)
			.@_(KARLOCATIE, Direction.UP);
		}
	}
}
namespace ZenviLio
{
	/// <summary>
	/// Each row places a slot on a given day at a trolley location and hub, and takes its slot
	/// description from TrolleyStagingAreaInfo through the shared SlotNr.
	/// </summary>
	public class TrolleyStagingArea : Table<TrolleyStagingArea>
	{
		public Relation TrolleyStagingAreaInfo;
		public FieldInteger SlotNr;
		public FieldShort Day;
		public FieldString TrolleyLocation;
		public FieldInteger HubCode;
		public IndexBTree _TrollyLocation;
		public IndexBTree _HubCode;

		public TrolleyStagingArea()
		{
			Name="TrolleyStagingArea";
		}
		public override Field[] GetPrimaryKey()
		{
			// The key is the pair (SlotNr, Day), so slot 5 may have one row for Day 1 and another
			// for Day 2, while a second Day 1 row for slot 5 would duplicate the key.
			return new Field[]{SlotNr
			, Day
			};
		}
		public override void InitFields()
		{
			SlotNr = Integer("SlotNr")
			;
			Day = Short("Day")
			;
			TrolleyLocation = String("TrolleyLocation", 20)
			;
			HubCode = Integer("HubCode")
			;
		}
		public override void InitIndexes()
		{
			// The condition keeps rows out of this index when TrolleyLocation equals 20 spaces,
			// which is the same count as the field's declared size, so the index holds only rows
			// with a location filled in.
			_TrollyLocation = Index("TrolleyLocation", Direction.UP)
			.@_(TrolleyLocation, Direction.UP)
			.Condition((i) => TrolleyLocation[i] != "                    ");
			// Rows with HubCode 0 are left out of this index, so it lists only rows that have a
			// hub assigned.
			_HubCode = Index("HubCode", Direction.UP)
			.@_(HubCode, Direction.UP)
			.Condition((i) => HubCode[i] != 0);
		}
		public override void InitRelations()
		{
			// The join uses SlotNr alone and ignores Day, so the Day 1 and Day 2 rows for slot 5
			// both resolve to the single Info row keyed by SlotNr 5.
			TrolleyStagingAreaInfo = RelationToOne<TrolleyStagingAreaInfo>("TrolleyStagingAreaInfo")
			.WithSourceKeys(SlotNr)
			.WithTargetKeys(i => i.SlotNr);
		}

	}
}
namespace ZenviLio
{
	/// <summary>
	/// One row per slot number, keyed only by SlotNr and holding a 20-character Description.
	/// </summary>
	public class TrolleyStagingAreaInfo : Table<TrolleyStagingAreaInfo>
	{
		public Relation TrolleyStagingAreas;
		public FieldInteger SlotNr;
		public FieldString Description;
		public IndexBTree _SlotNr;

		public TrolleyStagingAreaInfo()
		{
			Name="TrolleyStagingAreaInfo";
		}
		public override Field[] GetPrimaryKey()
		{
			return new Field[]{SlotNr};
		}
		public override void InitFields()
		{
			SlotNr = Integer("SlotNr")
			;
			Description = String("Description", 20)
			;
		}
		public override void InitIndexes()
		{
			_SlotNr = Index("SlotNr", Direction.UP)
			.@_(SlotNr, Direction.UP);
		}
		public override void InitRelations()
		{
			// Mirrors the to-one relation in TrolleyStagingArea: the source SlotNr is matched
			// against each area's SlotNr, which returns every day's row for that slot.
			TrolleyStagingAreas = RelationToMany<TrolleyStagingArea>("TrolleyStagingAreas")
			.WithTargetKeys(i => i.SlotNr)
			.WithSourceKeys(SlotNr);
		}

	}
}
namespace ZenviLio
{
	/// <summary>
	/// A unique carrier identified by ID that records its lot numbers, quantity, location, branch,
	/// target, order-line barcode, a memo for a ZPL sticker, a status and who last updated it.
	/// </summary>
	public class UniekeDrager : Table<UniekeDrager>
	{
		public Relation Partij;
		public Relation PickOrderOrderRegel;
		public Relation LogisticParcel;
		public Relation StockItemLocation;
		public Relation UniqueCarrierDiscrepancy;
		public FieldLong ID;
		public FieldDateTime Creatie;
		public FieldLong Barcode;
		public FieldLong PartijNr;
		public FieldLong VPartijNr;
		public FieldInteger Aantal;
		public FieldString Locatie;
		public FieldString Vestiging;
		public FieldString Doel;
		public FieldLong XorderBarcode;
		public FieldMemo ZPLVerdeelSticker;
		public FieldInteger Status;
		public FieldLong ExternId;
		public FieldString LastUpdateUser;
		public FieldDateTime LastUpdateTimeStamp;
		public IndexBTree _ID;
		public IndexBTree _VPartijNr;
		public IndexBTree _PartijNr;

		public UniekeDrager()
		{
			Name="UniekeDrager";
		}
		public override Field[] GetPrimaryKey()
		{
			return new Field[]{ID};
		}
		public override void InitRelations()
		{
			// Only source keys are given for Partij and PickOrderOrderRegel, so the target columns
			// are whatever the builder uses when WithTargetKeys is omitted.
			Partij = RelationToOne<PARTIJ>("Partij")
			.WithSourceKeys(PartijNr);
			PickOrderOrderRegel = RelationToOne<ORDERREG>("PickOrderOrderRegel")
			.WithSourceKeys(XorderBarcode);

			// The keys pair up by position: PartijNr matches PARENTNR, Locatie matches LOCATIE and
			// ID matches UniekeDragerId, so a parcel matches only when all three values are equal.
			LogisticParcel = RelationToOne<LOGPARTIJ>("LogisticParcel")
				 .WithSourceKeys(PartijNr, Locatie, ID)
				//PartijNr altijd invullen ivm wijzigingen basisartikel
				//met strikt moet de relatie behouden blijven.
				.WithIgnoreFKeyDefaultValue()
				.WithTargetKeys(a => a.PARENTNR, a => a.LOCATIE, a => a.UniekeDragerId);

			StockItemLocation = RelationToOne<PARTIJLOC>("StockItemLocation")
			.WithSourceKeys(Locatie)
			.WithDisabledForeignKeyConstraints();

			// This is the reverse of UniqueCarrierDiscrepancy.UniqueCarrier: this carrier's ID is
			// matched against UniqueCarrierId, which yields all discrepancies recorded for it.
			UniqueCarrierDiscrepancy = RelationToMany<UniqueCarrierDiscrepancy>("UniqueCarrierDiscrepancy")
				.WithSourceKeys(ID)
				.WithTargetKeys(u => u.UniqueCarrierId);
		}

		public override void InitFields()
		{
			// ID is both the primary key and the only segment of the _ID index declared below.
			ID = Long("ID", null, 343, key: false);
			Creatie = DateTime("Creatie");
			Barcode = Long("Barcode", key: false);
			PartijNr = Long("PartijNr", key: false);
			VPartijNr = Long("VPartijNr", key: false);
			Aantal = Integer("Aantal");
			// The length comes from GlobalSettings.LocatieLengte rather than a literal, so
			// changing that setting resizes this column. The same Locatie value feeds both the
			// LogisticParcel and StockItemLocation relations.
			Locatie = String("Locatie", GlobalSettings.LocatieLengte, alias: "Location");
			Vestiging = String("Vestiging", 6);
			Doel = String("Doel", 6);
			XorderBarcode = Long("XorderBarcode", key: false);
			ZPLVerdeelSticker = Memo("ZPLVerdeelSticker");
			Status = Integer("Status");
			ExternId = Long("ExternId", key: false, alias: "ExternalId");
			LastUpdateUser = String("LastUpdateUser", 6);
			LastUpdateTimeStamp = DateTime("LastUpdateTimeStamp");
		}
		public override void InitIndexes()
		{
			_ID = Index("ID", Direction.UP)
			.@_(ID, Direction.UP);
			_VPartijNr = Index("VPartijNr", Direction.UP)
			.@_(VPartijNr, Direction.UP);
			_PartijNr = Index("PartijNr", Direction.UP)
			.@_(PartijNr, Direction.UP);
		}
	}
}
namespace ZenviLio
{
	/// <summary>
	/// Log rows have no primary key override and no declared relation, and they refer to a carrier
	/// only through the stored UniekeDragerId value.
	/// </summary>
	public class UniekeDragerLog : Table<UniekeDragerLog>
	{
		public FieldLong UniekeDragerId;
		public FieldDateTime Timestamp;
		public FieldShort EventType;
		public FieldString UserId;
		public FieldJsonb Payload;
		public IndexBTree _UniekeDragerId;

		public UniekeDragerLog()
		{
			Name="UniekeDragerLog";
		}
		public override void InitFields()
		{
			UniekeDragerId = Long("UniekeDragerId", key: false);
			Timestamp = DateTime("Timestamp");
			EventType = Short("EventType");
			UserId = String("UserId", 10);
			Payload = Jsonb("Payload");
		}
		public override void InitIndexes()
		{
			// This index lets all log rows for one carrier be read together in id order.
			_UniekeDragerId = Index("UniekeDragerId", Direction.UP)
			.@_(UniekeDragerId, Direction.UP);
		}
	}
}
namespace ZenviLio
{
	/// <summary>
	/// Records one discrepancy found on a unique carrier, with who created and resolved it and
	/// when, a status, the list value, a correction and a JSON payload.
	/// </summary>
	public class UniqueCarrierDiscrepancy : Table<UniqueCarrierDiscrepancy>
	{
		public FieldPrimaryKey Id;
		public FieldLong UniqueCarrierId;
		public FieldDateTime CreatedAt;
		public FieldString CreatedBy;
		public FieldDateTime ResolvedAt;
		public FieldString ResolvedBy;
		public FieldShort Status;
		[Obsolete("KIESLIJST.Value werd hier ingevuld, wat een int is, Gebruik hiervoor KieslijstValue")]public FieldShort Type;
		/// <summary>
		/// KIESLIJST.Value
		/// </summary>
		public FieldInteger KieslijstValue;
		public FieldShort Correction;
		public FieldJsonb Payload;
		public Relation UniqueCarrier;

		public UniqueCarrierDiscrepancy()
		{
			Name="UniqueCarrierDiscrepancy";
		}
		public override void InitRelations()
		{
			UniqueCarrier = RelationToOne<UniekeDrager>("UniqueCarrier")
			.WithSourceKeys(UniqueCarrierId)
			.WithTargetKeys(t => t.ID);
		}

		public override void InitFields()
		{
			// PrimaryKeyAndIndex sets up the key column, so this class needs no GetPrimaryKey
			// override and no InitIndexes of its own.
			Id = PrimaryKeyAndIndex("Id");
			UniqueCarrierId = Long("UniqueCarrierId", key: false);
			CreatedAt = DateTime("CreatedAt");
			CreatedBy = String("CreatedBy", 8);
			ResolvedAt = DateTime("ResolvedAt");
			ResolvedBy = String("ResolvedBy", 8);
			Status = Short("Status");
#pragma warning disable CS0612 // Type or member is obsolete
			Type = Short("Type");
#pragma warning restore CS0612 // Type or member is obsolete
			KieslijstValue = Integer("KieslijstValue");
			Correction = Short("Correction");
			Payload = Jsonb("Payload");
		}
	}
}
namespace ZenviLio
{
	/// <summary>
	/// Declares no indexes. Lookups go through the composite primary key below.
	/// </summary>
	public class URLMAPPING : Table
	{
		public FieldString ORIGINALURL;
		public FieldString CULTURE;
		public FieldString URLTRANSLATION;

		public URLMAPPING()
		{
			Name="URLMAPPING";
		}
		public override Field[] GetPrimaryKey()
		{
			// Because the key is (ORIGINALURL, CULTURE), the same original URL can have one
			// translation for each culture but not two for the same culture.
			return new Field[]{ORIGINALURL
			, CULTURE
			};
		}
		public override void InitFields()
		{
			ORIGINALURL = String("ORIGINALURL", 60)
			;
			CULTURE = String("CULTURE", 6)
			;
			URLTRANSLATION = String("URLTRANSLATION", 60)
			;
		}
	}
}
namespace ZenviLio
{
	/// <summary>
	/// Has no GetPrimaryKey override and stores four boolean flags for each pair of USERID and
	/// AUTOUSER.
	/// </summary>
	public class USERAUTO : Table
	{
		public FieldString USERID;
		public FieldString AUTOUSER;
		public FieldBoolean USEKOLOMMEN;
		public FieldBoolean SORTERINGVIA;
		public FieldBoolean CTRLF12VIA;
		public FieldBoolean SNELDOORSTUREN2VIA;
		public IndexBTree _USERID;

		public USERAUTO()
		{
			Name="USERAUTO";
		}
		public override void InitFields()
		{
			USERID = String("USERID", 8)
			;
			AUTOUSER = String("AUTOUSER", 8)
			;
			USEKOLOMMEN = Boolean("USEKOLOMMEN")
			;
			SORTERINGVIA = Boolean("SORTERINGVIA")
			;
			CTRLF12VIA = Boolean("CTRLF12VIA")
			;
			SNELDOORSTUREN2VIA = Boolean("SNELDOORSTUREN2VIA")
			;
		}
		public override void InitIndexes()
		{
			// Rows are ordered by USERID and then by AUTOUSER, so all entries for one user are
			// next to each other in this index.
			_USERID = Index("USERID", Direction.UP)
			.@_(USERID, Direction.UP).@_(AUTOUSER, Direction.UP);
		}
	}
}
