/*
 * Defines the HBESTVERD table for the Pelvirel data layer. InitFields takes most columns from the
 * BESTVERD schema table and declares a few of its own. InitIndexes builds B-tree indexes over
 * those fields, and InitRelations links rows to DEBITEUR, BESTEL, FUST and BESTLIST. The index and
 * relation setup reads the field members, so it depends on InitFields having assigned them first.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
namespace ZenviLio;


public class HBESTVERD : Table<HBESTVERD>
{
/// <summary>
/// The relations are private and are assigned only in InitRelations, where Fust may stay null.
/// </summary>
Relation Bestelpartij;
Relation Debiteur;
Relation Fust;
Relation Bestellijst;
public FieldString ARTNR;
public FieldLong PARTIJNR;
public FieldString BESTCOD;
public FieldString BESTSUB;
public FieldString DEBNR;
public FieldString ORDNR;
public FieldDate ORDDAT;
public FieldLong BESTID;
public FieldDouble BASISPRIJS;
public FieldString PRSMODUSR;
public FieldDateTime PRYSMODIFY;
public Field PKEY;
public FieldLong BoeketId;
public FieldInteger DeadlineNr;
public IndexBTree _PARTIJNR;
public IndexBTree _BESTID;
public IndexBTree _PARTSUB;
public IndexBTree _DEBNR;
public IndexBTree _PARTSUB2;
public IndexBTree _ORDDAT;
public IndexBTree _PKEY;
public IndexBTree _BoeketId;
public IndexBTree _DEBSUB;
public IndexBTree _BESTIDREAL;

public HBESTVERD()
{
	this.Name = "HBESTVERD";
	this.SetExportDebug(false, 10, "orddat >= {0}");
}

/// <summary>
/// BESTID alone identifies a row; it is also the key of both the _BESTID and _BESTIDREAL indexes.
/// </summary>
public override Field[] GetPrimaryKey()
{
	return new Field[] { this.BESTID };
}

public override void InitFields()
{
	// Inheriting first makes the BESTVERD columns available for the Get* calls below to bind to.
	// ARTNR, BASISPRIJS, PRSMODUSR, PRYSMODIFY, PKEY, BoeketId and DeadlineNr are declared here
	// with their own settings instead of being looked up.
	this.InheritFieldsFrom(this.Schema.Tables.Get("BESTVERD"));
	this.ARTNR = this.String("ARTNR", 10, null, null);
	this.PARTIJNR = this.GetLong("PARTIJNR");
	this.BESTCOD = this.GetString("BESTCOD");
	this.BESTSUB = this.GetString("BESTSUB");
	this.DEBNR = this.GetString("DEBNR");
	this.ORDNR = this.GetString("ORDNR");
	this.ORDDAT = this.GetDate("ORDDAT");
	this.BESTID = this.GetLong("BESTID");
	this.BASISPRIJS = this.Double("BASISPRIJS", 2, null, null);
	this.PRSMODUSR = this.String("PRSMODUSR", 8, null, null);
	this.PRYSMODIFY = this.DateTime("PRYSMODIFY", null, null);
	this.PKEY = this.Field("PKEY", DbFieldType.DBB);
	this.BoeketId = this.Long("BoeketId", null, null, null);
	this.DeadlineNr = this.Integer("DeadlineNr", null, null, null);
}

public override void InitIndexes()
{
	// The number and date parts are turned into text so the composite key compares as one string.
	// PARTIJNR goes through STR with width 12, and DEBNR is trimmed and then left-padded to 6, so
	// a DEBNR of 42 becomes a six-character value ending in 42.
	this._PARTIJNR = this.Index("PARTIJNR", Direction.ASC).KEY(r => Table.STR(this.PARTIJNR[r], 12)).KEY(r => Table.PADL(Table.TRIM(this.DEBNR[r]), 6)).KEY(this.ORDNR).KEY(this.BESTSUB).KEY(r => Table.DTOS(this.ORDDAT[r]));
	this._BESTID = this.Index("BESTID", Direction.ASC).KEY(r => Table.STR(this.BESTID[r], 12));
	// This has the same parts as _PARTIJNR, but BESTSUB comes right after PARTIJNR, so lookups by
	// PARTIJNR plus BESTSUB match a key prefix.
	this._PARTSUB = this.Index("PARTSUB", Direction.ASC).KEY(r => Table.STR(this.PARTIJNR[r], 12)).KEY(this.BESTSUB).KEY(r => Table.PADL(Table.TRIM(this.DEBNR[r]), 6)).KEY(this.ORDNR).KEY(r => Table.DTOS(this.ORDDAT[r]));
	// Unlike the expression-built indexes above, these pass the fields directly, with no string
	// conversion or padding.
	this._DEBNR = this.Index("DEBNR").KEY(this.DEBNR).KEY(this.ORDDAT);
	this._PARTSUB2 = this.Index("PARTSUB2").KEY(this.PARTIJNR).KEY(this.BESTSUB).KEY(this.ORDDAT);
	this._PKEY = this.Index("PKEY").KEY(this.PKEY);
	this._ORDDAT = this.Index("ORDDAT").KEY(this.ORDDAT);
	this._BoeketId = this.Index("BoeketId").KEY(this.BoeketId);
	// DEBSUB starts with BESTCOD and BESTSUB, the same pair that keys the Bestellijst relation,
	// and then adds the padded DEBNR and ORDNR.
	this._DEBSUB = this.Index("DEBSUB").KEY(this.BESTCOD).KEY(this.BESTSUB).KEY(r => Table.PADL(Table.TRIM(this.DEBNR[r]), 6)).KEY(this.ORDNR);
	// BESTIDREAL keys the raw BESTID value, while _BESTID keys its STR text form.
	this._BESTIDREAL = this.Index("BESTIDREAL").KEY(this.BESTID);
}

public override void InitRelations()
{
	this.Debiteur = this.RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys(this.DEBNR);
	this.Bestelpartij = this.RelationToOne<BESTEL>("Bestelpartij").WithSourceKeys(this.PARTIJNR);
	// FUSTCOD is looked up on this table's fields inherited from BESTVERD and may be absent, so
	// Fust stays null unless that field exists.
	Field fustField = this.GetField("FUSTCOD");
	if (fustField != null)
	{
		this.Fust = this.RelationToOne<FUST>("Fust").WithSourceKeys(fustField);
	}
	// Bestellijst is the only relation with a two-field source key, so it matches its target on
	// both BESTCOD and BESTSUB.
	this.Bestellijst = this.RelationToOne<BESTLIST>("Bestellijst").WithSourceKeys(this.BESTCOD, this.BESTSUB);
}

}
