/*
 * Defines the HBETAAL table: columns keyed around DEBNR and FACTNR, plus dates, amounts, currency
 * and user fields. InitFields declares every column directly, because this class derives from the
 * non-generic Table and inherits no columns. InitIndexes then builds five B-tree indexes over
 * those fields.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
namespace ZenviLio;


public class HBETAAL : Table
{
public FieldString DEBNR;
public FieldString FACTNR;
public FieldDate FACTDAT;
public FieldDate VERVDAT;
public FieldDate BETDAT;
public FieldString BETCODE;
public FieldDouble FACTBEDRAG;
public FieldDouble BEDRAG;
public FieldString CHECKNR;
public FieldDouble VALREAL;
public FieldString VALUTA;
public FieldString USERID;
public FieldString TEXT;
public FieldBoolean VOORBETAAL;
public FieldShort WEBBETTYPE;
public FieldInteger UNIQUEID;
public FieldDouble SurchargePercentage;
public FieldDouble SurchargeOpslag;
public IndexBTree _DEBFACTDAT;
public IndexBTree _FACTNR;
public IndexBTree _DEBNR;
public IndexBTree _DEB_FACT;
public IndexBTree _BETDAT;

public HBETAAL()
{
	this.Name = "HBETAAL";
	this.SetExportDebug(false, 30, "betdat >= {0}");
}

public override void InitFields()
{
	// DEBNR is declared with 6, the same width HBESTVERD pads its DEBNR to in index keys.
	this.DEBNR = this.String("DEBNR", 6, null, null);
	this.FACTNR = this.String("FACTNR", 10, null, null);
	this.FACTDAT = this.Date("FACTDAT");
	this.VERVDAT = this.Date("VERVDAT");
	this.BETDAT = this.Date("BETDAT");
	this.BETCODE = this.String("BETCODE", 6, null, null);
	this.FACTBEDRAG = this.Double("FACTBEDRAG", 2, null, null);
	this.BEDRAG = this.Double("BEDRAG", 2, null, null);
	this.CHECKNR = this.String("CHECKNR", 20, null, null);
	this.VALREAL = this.Double("VALREAL", 5, null, null);
	this.VALUTA = this.String("VALUTA", 6, null, null);
	this.USERID = this.String("USERID", 8, null, null);
	this.TEXT = this.String("TEXT", 100, null, null);
	this.VOORBETAAL = this.Boolean("VOORBETAAL", null, null);
	this.WEBBETTYPE = this.Short("WEBBETTYPE", null, null);
	this.UNIQUEID = this.Integer("UNIQUEID", null, null, null);
	this.SurchargePercentage = this.Double("SurchargePercentage", 2, null, null);
	this.SurchargeOpslag = this.Double("SurchargeOpslag", 2, null, null);
}

public override void InitIndexes()
{
	// DEBFACTDAT and DEB_FACT share the DEBNR prefix, with one ordering further by FACTDAT and the
	// other by FACTNR.
	this._DEBFACTDAT = this.Index("DEBFACTDAT").KEY(this.DEBNR).KEY(this.FACTDAT);
	// FACTNR is keyed in upper case, so values that differ only in letter case, such as ab12 and
	// AB12, get equal keys and sort together.
	this._FACTNR = this.Index("FACTNR").KEY(r => Table.UPPER(this.FACTNR[r]));
	this._DEBNR = this.Index("DEBNR").KEY(this.DEBNR);
	this._DEB_FACT = this.Index("DEB_FACT").KEY(this.DEBNR).KEY(this.FACTNR);
	// Adding FACTNR as a second key orders rows that share a BETDAT by FACTNR.
	this._BETDAT = this.Index("BETDAT").KEY(this.BETDAT).KEY(this.FACTNR);
}

}
