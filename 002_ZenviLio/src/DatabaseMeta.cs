/*
 * Declares database tables as classes. Each constructor sets the table's Name, InitFields creates
 * the typed column objects and stores them in public fields, and InitIndexes chains those objects
 * into named indexes. Some tables also override GetPrimaryKey or InitRelations. Those overrides
 * read the fields that InitFields assigns, so InitFields must run first; until then the fields are
 * null. SALEBEST and SALECAT are linked to other tables through their SALECATID fields, and tables
 * with no GetPrimaryKey override keep the base class behaviour.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class RondoVoorkeurSet : Table<RondoVoorkeurSet>
{
	public FieldPrimaryKey ID;
	public FieldString Naam;
	public FieldBoolean Actief;
	public IndexBTree _Naam;

	public RondoVoorkeurSet() { Name = "RondoVoorkeurSet"; }

	/// <summary>
	/// Returns a one-element collection expression holding the same field that InitFields creates
	/// with PrimaryKeyAndIndex.
	/// </summary>
	public override Field[] GetPrimaryKey()
	{
		return [ID];
	}

	public override void InitFields()
	{
		 // This is the only key field in this file built with base.PrimaryKeyAndIndex; the other
		 // tables build their key columns with the plain typed calls.
		 ID	 = base.PrimaryKeyAndIndex(nameof(ID)); 
		 Naam	 = String(nameof(Naam), 40); 
		 Actief	 = Boolean(nameof(Actief)); 
	}

	public override void InitIndexes()
	{
		 _Naam = Index(nameof(Naam))._(Naam); 
	}
}
/// <summary>
/// Holds a single column, Code, which serves as both the primary key and the only index.
/// </summary>
public class RondoVoorraadLocatie : Table<RondoVoorraadLocatie>
{
	public FieldString Code;
	public IndexBTree _Code;

	public RondoVoorraadLocatie() { Name = "RondoVoorraadLocatie"; }

	public override Field[] GetPrimaryKey()
	{
		return [Code];
	}

	public override void InitFields()
	{
		 Code	 = String(nameof(Code), 10); 
	}

	public override void InitIndexes()
	{
		 _Code = Index(nameof(Code))._(Code); 
	}
}
public class RondoZone : Table<RondoZone>
{
	public FieldString Code;
	public FieldInteger StartNummer;
	public FieldInteger EindNummer;
	public IndexBTree _Code;

	public RondoZone() { Name = "RondoZone"; }

	public override Field[] GetPrimaryKey()
	{
		return [Code];
	}

	public override void InitFields()
	{
		 Code	 = String(nameof(Code), 2); 
		 StartNummer	 = Integer(nameof(StartNummer)); 
		 EindNummer	 = Integer(nameof(EindNummer)); 
	}

	public override void InitIndexes()
	{
		 _Code = Index(nameof(Code))._(Code); 
	}
}
/// <summary>
/// Derives from the non-generic Table and does not override GetPrimaryKey, so it has no key of its
/// own here.
/// </summary>
public class ROOSTER : Table
{
	public FieldShort ID;
	public FieldDate DATE;
	public FieldInteger TIJDKEY;
	public FieldShort LeverDagen;
	public IndexBTree _ID;

	public ROOSTER()
	{
		Name = "ROOSTER";
	}

	public override void InitFields()
	{
		 ID	 = Short(nameof(ID)); 
		 DATE	 = Date(nameof(DATE)); 
		 TIJDKEY	 = Integer(nameof(TIJDKEY)); 
		 LeverDagen	 = Short(nameof(LeverDagen)); 
	}

	public override void InitIndexes()
	{
		 // Combines ID and DATE in one index, listing ID first and then DATE.
		 _ID = Index(nameof(ID))._(ID)._(DATE); 
	}
}
public class SALEART : Table<SALEART>
{
	public FieldLong SALECATID;
	public FieldString ARTNR;
	public FieldShort S1;
	public FieldString VoorraadCode;
	public IndexBTree _SALECATID;
	public IndexBTree _ARTNR;

	public SALEART()
	{
		Name = "SALEART";
	}

	public override void InitFields()
	{
		 SALECATID	 = Long(nameof(SALECATID)); 
		 ARTNR	 = String(nameof(ARTNR), 10); 
		 S1	 = Short(nameof(S1)); 
		 VoorraadCode	 = String(nameof(VoorraadCode), 6); 
	}

	public override void InitIndexes()
	{
		 _SALECATID = Index(nameof(SALECATID))._(SALECATID)._(ARTNR); 
		 // Holds the same two columns as _SALECATID in the opposite order, so each of SALECATID
		 // and ARTNR leads one of the two indexes.
		 _ARTNR = Index(nameof(ARTNR))._(ARTNR)._(SALECATID); 
	}
}
public class SALEBEST : Table<SALEBEST>
{
	/// <summary>
	/// Assigned in InitRelations, so this field stays null until that method has run.
	/// </summary>
	public Relation SaleCategory;
	public FieldLong SALECATID;
	public FieldLong PARTIJNR;
	public IndexBTree _SALECATID;
	public IndexBTree _PARTIJNR;
	public IndexBTree _PARTNRONLY;

	public SALEBEST()
	{
		Name = "SALEBEST";
	}

	public override void InitRelations()
	{
		 // Joins this table's SALECATID to SALECAT.SALECATID; the lambda selects the target column
		 // from the SALECAT definition.
		 SaleCategory = RelationToOne<SALECAT>(nameof(SaleCategory)).WithSourceKeys(SALECATID).WithTargetKeys(a => a.SALECATID); 
	}

	public override void InitFields()
	{
		 SALECATID	 = Long(nameof(SALECATID)); 
		 PARTIJNR	 = Long(nameof(PARTIJNR)); 
	}

	public override void InitIndexes()
	{
		 _SALECATID = Index(nameof(SALECATID))._(SALECATID)._(PARTIJNR); 
		 _PARTIJNR = Index(nameof(PARTIJNR))._(PARTIJNR)._(SALECATID); 
		 // Named with a literal string instead of nameof. It indexes PARTIJNR alone, whereas
		 // _PARTIJNR also appends SALECATID.
		 _PARTNRONLY = Index("PARTNRONLY")._(PARTIJNR); 
	}
}
public class SALECAT : Table<SALECAT>
{
	public Relation Artikelen;
	public FieldLong SALECATID;
	public FieldString OMSCHR;
	public FieldString TEXT_D;
	public FieldString TEXT_E;
	public FieldString TEXT_F;
	public FieldString TEXT_G;
	public FieldString TEXT_H;
	public FieldString TEXT_I;
	public FieldString TEXT_J;
	public FieldString TEXT_K;
	public FieldString TEXT_L;
	public FieldInteger COLOR;
	/// <summary>
	/// The attribute points to GeldigVanDate, a DateTime field, while this one is a Time field.
	/// InitFields still registers it, so the column stays in the table definition.
	/// </summary>
	[Obsolete("Is overgegaan op GeldigVanDate")]
	public FieldTime GeldigVan;
	[Obsolete("Is overgegaan op GeldigTotDate")]
	public FieldTime GeldigTot;
	public FieldBoolean VerbergenInNavigatie;
	public FieldInteger VolgordeInWebshop;
	public FieldString LabelColorHexcode;
	public FieldDateTime GeldigVanDate;
	public FieldDateTime GeldigTotDate;
	public IndexBTree _SALECATID;

	public SALECAT() => Name = "SALECAT";

	/// <summary>
	/// The key is SALECATID alone, the same column that the relations in SALEBEST and in Artikelen
	/// below match on.
	/// </summary>
	public override Field[] GetPrimaryKey() => [SALECATID];

	public override void InitRelations()
	{
		// Matches SALECAT.SALECATID against SALEART.SALECATID; the RelationToMany call makes it
		// the one-to-many side.
		Artikelen = RelationToMany<SALEART>(nameof(Artikelen)).WithSourceKeys(SALECATID).WithTargetKeys(a => a.SALECATID);
	}

	public override void InitFields()
	{
		SALECATID = Long(nameof(SALECATID));
		OMSCHR = String(nameof(OMSCHR), 30);
		TEXT_D = String(nameof(TEXT_D), 50);
		TEXT_E = String(nameof(TEXT_E), 50);
		TEXT_F = String(nameof(TEXT_F), 50);
		TEXT_G = String(nameof(TEXT_G), 50);
		TEXT_H = String(nameof(TEXT_H), 50);
		TEXT_I = String(nameof(TEXT_I), 50);
		TEXT_J = String(nameof(TEXT_J), 50);
		TEXT_K = String(nameof(TEXT_K), 50);
		TEXT_L = String(nameof(TEXT_L), 50);
		COLOR = Integer(nameof(COLOR));
		GeldigVan = Time(nameof(GeldigVan));
		GeldigTot = Time(nameof(GeldigTot));
		VerbergenInNavigatie = Boolean(nameof(VerbergenInNavigatie));
		VolgordeInWebshop = Integer(nameof(VolgordeInWebshop));
		LabelColorHexcode = String(nameof(LabelColorHexcode), 6);
		GeldigVanDate = DateTime(nameof(GeldigVanDate));
		GeldigTotDate = DateTime(nameof(GeldigTotDate));
	}

	public override void InitIndexes()
	{
		_SALECATID = Index(nameof(SALECATID))._(SALECATID);
	}
}
public class SaleCatDeb : Table<SaleCatDeb>
{
	public FieldLong ID;
	public FieldString DebNr;
	public FieldInteger SaleCatID;
	public FieldString UserID;
	public FieldDateTime Creatie;
	public IndexBTree _DebNr;

	public SaleCatDeb()
	{
		Name = "SaleCatDeb";
	}

	public override Field[] GetPrimaryKey()
	{
		return
		[
			ID
		];
	}

	public override void InitRelations()
	{
	}

	public override void InitFields()
	{
		// Unlike the other Long calls in this class, this one passes extra arguments;
		// GetPrimaryKey returns this field.
		ID = Long(nameof(ID), null, 365, null, false);
		DebNr = String(nameof(DebNr), 6);
		SaleCatID = Integer(nameof(SaleCatID));
		UserID = String(nameof(UserID), 8);
		Creatie = DateTime(nameof(Creatie));
	}

	public override void InitIndexes()
	{
		// Starts with DebNr and adds SaleCatID, so both columns appear in the single key.
		_DebNr = Index(nameof(DebNr))._(DebNr)._(SaleCatID);
	}
}
public class SALECATGRP : Table<SALECATGRP>
{
	public FieldLong SALEGRPID;
	public FieldString OMSCHR;
	public FieldString TEXT_D;
	public FieldString TEXT_E;
	public FieldString TEXT_F;
	public FieldString TEXT_G;
	public FieldString TEXT_H;
	public FieldString TEXT_I;
	public FieldString TEXT_J;
	public FieldString TEXT_K;
	public FieldString TEXT_L;
	public FieldBoolean ISFILTER;
	public FieldBoolean VerbergenInNavigatie;
	public IndexBTree _SALEGRPID;
	public IndexBTree _ISFILTER;

	public SALECATGRP()
	{
		Name = "SALECATGRP";
	}

	public override void InitFields()
	{
		 SALEGRPID	 = Long(nameof(SALEGRPID)); 
		 OMSCHR	 = String(nameof(OMSCHR), 50); 
		 TEXT_D	 = String(nameof(TEXT_D), 50); 
		 TEXT_E	 = String(nameof(TEXT_E), 50); 
		 TEXT_F	 = String(nameof(TEXT_F), 50); 
		 TEXT_G	 = String(nameof(TEXT_G), 50); 
		 TEXT_H	 = String(nameof(TEXT_H), 50); 
		 TEXT_I	 = String(nameof(TEXT_I), 50); 
		 TEXT_J	 = String(nameof(TEXT_J), 50); 
		 TEXT_K	 = String(nameof(TEXT_K), 50); 
		 TEXT_L	 = String(nameof(TEXT_L), 50); 
		 ISFILTER	 = Boolean(nameof(ISFILTER)); 
		 VerbergenInNavigatie	 = Boolean(nameof(VerbergenInNavigatie)); 
	}

	public override void InitIndexes()
	{
		 _SALEGRPID = Index(nameof(SALEGRPID))._(SALEGRPID); 
		 _ISFILTER = Index(nameof(ISFILTER))._(ISFILTER); 
	}
}
/// <summary>
/// The fields SALECATGRP and SALECAT share their names with table classes. Inside this class, C#
/// name lookup resolves those names to the FieldLong members.
/// </summary>
public class SALECATREL : Table<SALECATREL>
{
	public FieldLong SALECATGRP;
	public FieldLong SALECAT;
	public FieldBoolean SALELINK;
	public IndexBTree _SALECATGRP;
	public IndexBTree _SALECAT;
	public IndexBTree _SALECATANDGRP;

	public SALECATREL()
	{
		Name = "SALECATREL";
	}

	public override void InitFields()
	{
		 SALECATGRP	 = Long(nameof(SALECATGRP)); 
		 SALECAT	 = Long(nameof(SALECAT)); 
		 SALELINK	 = Boolean(nameof(SALELINK)); 
	}

	public override void InitIndexes()
	{
		 _SALECATGRP = Index(nameof(SALECATGRP))._(SALECATGRP); 
		 _SALECAT = Index(nameof(SALECAT))._(SALECAT); 
		 // Named with a literal string. It orders SALECATGRP before SALECAT, while the two
		 // single-column indexes each cover one of them.
		 _SALECATANDGRP = Index("SALECATANDGRP")._(SALECATGRP)._(SALECAT); 
	}
}
/// <summary>
/// Has the same fields and indexes as SALEBEST, including PARTNRONLY, but defines no relation.
/// </summary>
public class SALEPART : Table<SALEPART>
{
	public FieldLong SALECATID;
	public FieldLong PARTIJNR;
	public IndexBTree _SALECATID;
	public IndexBTree _PARTIJNR;
	public IndexBTree _PARTNRONLY;

	public SALEPART()
	{
		Name = "SALEPART";
	}

	public override void InitFields()
	{
		 SALECATID	 = Long(nameof(SALECATID)); 
		 PARTIJNR	 = Long(nameof(PARTIJNR)); 
	}

	public override void InitIndexes()
	{
		 _SALECATID = Index(nameof(SALECATID))._(SALECATID)._(PARTIJNR); 
		 _PARTIJNR = Index(nameof(PARTIJNR))._(PARTIJNR)._(SALECATID); 
		 _PARTNRONLY = Index("PARTNRONLY")._(PARTIJNR); 
	}
}
public class SAPExportConversion : Table<SAPExportConversion>
{
	public FieldLong ID;
	public FieldString FinDebNr;
	public FieldInteger FieldType;
	public FieldString OriginalValue;
	public FieldString ConversionValue;
	public FieldDateTime Creatie;
	public IndexBTree _Id;
	public IndexBTree _FieldType;

	public SAPExportConversion()
	{
		Name = "SAPExportConversion";
	}

	public override Field[] GetPrimaryKey()
	{
		return
		[
			ID
		];
	}

	public override void InitFields()
	{
		ID = Long(nameof(ID), null, 224, null, false);
		FinDebNr = String(nameof(FinDebNr), 6);
		FieldType = Integer(nameof(FieldType));
		OriginalValue = String(nameof(OriginalValue), 50);
		ConversionValue = String(nameof(ConversionValue), 50);
		Creatie = DateTime(nameof(Creatie));
	}

	public override void InitIndexes()
	{
		// The index takes its name from nameof(ID), even though the C# field holding it is _Id.
		_Id = Index(nameof(ID))._(ID);
		// Despite its name, this index leads with FinDebNr, followed by FieldType and then
		// OriginalValue.
		_FieldType = Index(nameof(FieldType))._(FinDebNr)._(FieldType)._(OriginalValue);
	}
}
/// <summary>
/// Derives from the non-generic Table and does not override GetPrimaryKey.
/// </summary>
public class SCANGRP : Table
{
	public FieldString DEBNR;
	public FieldLong SCANCODE;
	public FieldString SCANNAAM;
	public FieldDouble PRIJS;
	public FieldInteger INHBOS;
	public FieldInteger LIJNSCAN;
	public FieldShort BTWCOD;
	public IndexBTree _DEBNR;
	public IndexBTree _SCANCODE;
	public IndexBTree _DEBSCAN;

	public SCANGRP()
	{
		Name = "SCANGRP";
	}

	public override void InitFields()
	{
		 DEBNR	 = String(nameof(DEBNR), 6); 
		 SCANCODE	 = Long(nameof(SCANCODE)); 
		 SCANNAAM	 = String(nameof(SCANNAAM), 25); 
		 PRIJS	 = Double(nameof(PRIJS), 2); 
		 INHBOS	 = Integer(nameof(INHBOS)); 
		 LIJNSCAN	 = Integer(nameof(LIJNSCAN)); 
		 BTWCOD	 = Short(nameof(BTWCOD)); 
	}

	public override void InitIndexes()
	{
		 _DEBNR = Index(nameof(DEBNR))._(DEBNR)._(SCANNAAM); 
		 // The key is computed for each row r rather than taken from the raw field. SCANCODE's
		 // value is cast to long? and passed to STR together with 12.
		 _SCANCODE = Index(nameof(SCANCODE))._(r => STR((long?)SCANCODE[r], 12)); 
		 // Puts DEBNR first and then the same STR expression of SCANCODE that _SCANCODE uses, so
		 // both indexes build the SCANCODE part of the key the same way.
		 _DEBSCAN = Index("DEBSCAN")._(DEBNR)._(r => STR((long?)SCANCODE[r], 12)); 
	}
}
